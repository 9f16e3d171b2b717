/*
 * Read-only profile token and name for a channel.
 */
using onvif.services;

namespace onvif.utils {
  public interface IChannel {

    string profileToken { get; }
    string name { get; }

  }
}
