/*
 * Holds one received event notification: its topic, producer and subscription endpoint references,
 * and message. The fields are internal so the assembly can fill them, and the public getters
 * expose them read-only.
 */
using System;

using Microsoft.FSharp.Core;

using onvif.services;

namespace onvif.utils {
  [Serializable]
  [Microsoft.FSharp.Core.CompilationMappingAttribute (Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
  public class OnvifEvent {
    
    internal TopicExpressionType topic;
    internal EndpointReferenceType1 producerReference;
    internal EndpointReferenceType1 subscriptionReference;
    internal Message message;

    public TopicExpressionType Topic { get { return this.topic; } }

    public EndpointReferenceType1 ProducerReference { get { return this.producerReference; } }

    public EndpointReferenceType1 SubscriptionReference { get { return this.subscriptionReference; } }

    public Message Message { get { return this.message; } }
  }
}
