using System;
using System.ServiceModel;
using Microsoft.FSharp.Core;

namespace onvif.utils {
  /// <summary>
  /// The service behind a consumer endpoint: each notification of a Notify goes to the handler
  /// as an event. One instance serves every message of its host.
  /// </summary>
  [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
  public class NotificationConsumerService : wsn_bw_2.NotificationConsumer {
    readonly FSharpFunc<OnvifEvent, Unit> handler;

    NotificationConsumerService(FSharpFunc<OnvifEvent, Unit> handler) {
      this.handler = handler;
    }

    public static NotificationConsumerService Create(FSharpFunc<OnvifEvent, Unit> handler) {
      return new NotificationConsumerService(handler);
    }

    public void Notify(wsn_bw_2.Notify request) {
      foreach (var message in request.NotificationMessage ?? new services.NotificationMessageHolderType[0]) {
        handler.Invoke(new OnvifEvent {
          topic = message.Topic,
          producerReference = message.ProducerReference,
          subscriptionReference = message.SubscriptionReference,
          message = message.Message
        });
      }
    }

    public IAsyncResult BeginNotify(wsn_bw_2.Notify request, AsyncCallback callback, object asyncState) {
      Notify(request);
      return odm.core.SslStreamChannelFactory.Completed(callback, asyncState);
    }

    public void EndNotify(IAsyncResult result) {
    }
  }
}
