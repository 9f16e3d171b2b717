/*
 * Pairs a video source with its media profiles.
 */
using onvif.services;

namespace onvif.utils {
  [System.Serializable]
  public class ChannelDescription {

    internal VideoSource videoSource;
    internal Profile[] profiles;
  }
}
