/*
 * Turns media-key requests arriving on the receive bus into simulated key presses on this machine
 * through SendInputAPI. Only messages carrying a MediaKeys sub-message pass the filter. Each key
 * is mapped to its virtual-key code, logged and sent. Any key value without a mapping is logged as
 * a warning and otherwise ignored, so it never ends the stream.
 */
using System;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using AudioConnect.Ipc.Messages;
using AudioConnect.Network;
using AudioConnect.Services;
using AudioConnect.Utils;
using static AudioConnect.Utils.SendInputAPI;

namespace AudioConnect.Ipc.Keys
{
    public class MediaKeysService : IStartupService
    {
        private readonly IpcReceiveMessageBus _bus;

        public MediaKeysService(IpcReceiveMessageBus bus)
        {
            _bus = bus ?? throw new ArgumentNullException(nameof(bus));
        }

        public IObservable<Unit> Start(IScheduler scheduler)
        {
            // The filter runs before ObserveOn, so unrelated messages are dropped on the bus's own
            // thread and never scheduled.
            return _bus.Stream()
                .Where(IsMediaKeyMessage)
                .ObserveOn(scheduler)
                .Select(t => t.MediaKeys)
                .Do(t => OnMediaKey(t.Key))
                .Select(_ => Unit.Default);
        }

        /// <summary>
        /// Any enum value not listed here falls to the default branch and produces no key press.
        /// </summary>
        private static void OnMediaKey(MediaKeyMessage.Types.MediaKey key)
        {
            switch (key)
            {
                case MediaKeyMessage.Types.MediaKey.VolumeMute:
                    Send("VOLUME_MUTE", VirtualKeyShort.VOLUME_MUTE);
                    break;
                case MediaKeyMessage.Types.MediaKey.VolumeUp:
                    Send("VOLUME_UP", VirtualKeyShort.VOLUME_UP);
                    break;
                case MediaKeyMessage.Types.MediaKey.VolumeDown:
                    Send("VOLUME_DOWN", VirtualKeyShort.VOLUME_DOWN);
                    break;
                case MediaKeyMessage.Types.MediaKey.MediaNextTrack:
                    Send("MEDIA_NEXT_TRACK", VirtualKeyShort.MEDIA_NEXT_TRACK);
                    break;
                case MediaKeyMessage.Types.MediaKey.MediaPrevTrack:
                    Send("MEDIA_PREV_TRACK", VirtualKeyShort.MEDIA_PREV_TRACK);
                    break;
                case MediaKeyMessage.Types.MediaKey.MediaStop:
                    Send("MEDIA_STOP", VirtualKeyShort.MEDIA_STOP);
                    break;
                case MediaKeyMessage.Types.MediaKey.MediaPlayPause:
                    Send("MEDIA_PLAY_PAUSE", VirtualKeyShort.MEDIA_PLAY_PAUSE);
                    break;
                default:
                    Logger.Warn($"Unknown media key: {key}");
                    break;
            }
        }

        /// <summary>
        /// The name is used only for the log line; the key code alone is what gets injected.
        /// </summary>
        private static void Send(string keyName, VirtualKeyShort keyValue)
        {
            Logger.Info("Received media key " + keyName);
            SendInputAPI.SendKeyboardKey(keyValue);
        }

        /// <summary>
        /// In Google.Protobuf, an unset message-typed field reads as null, so this tests whether
        /// the media key sub-message was sent.
        /// </summary>
        private static bool IsMediaKeyMessage(IpcJvmMessage message) => message.MediaKeys != null;
    }
}
