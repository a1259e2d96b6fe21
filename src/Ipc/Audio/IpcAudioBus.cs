using System;
using System.Collections.Generic;
using AudioConnect.Utils;

namespace AudioConnect.Ipc.Audio
{
    /// <summary>
    /// Audio to write to the companion app's audio socket, each segment as one frame.
    /// </summary>
    public class IpcAudioBus : RxBus<IList<ArraySegment<byte>>> { }
}
