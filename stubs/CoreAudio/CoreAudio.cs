// Stand-in for the CoreAudio library, a .NET wrapper of the Windows Core Audio API (MMDevice
// enumerator, audio session manager, per-application volume) used to find a browser's audio
// session and turn it down or mute it. The Windows audio service is not here: the default render
// device has one audio session for each running process, and each session's volume (starting at
// 1.0) is kept in memory. Sessions of the same process share one SimpleAudioVolume.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace CoreAudio
{
    public enum EDataFlow
    {
        eRender = 0
    }

    public enum ERole
    {
        eMultimedia = 1
    }

    public class MMDeviceEnumerator
    {
        /// <summary>
        /// There is one device, used for every data flow and role.
        /// </summary>
        public MMDevice GetDefaultAudioEndpoint(EDataFlow dataFlow, ERole role)
        {
            return new MMDevice();
        }
    }

    public class MMDevice
    {
        private AudioSessionManager2 sessionManager;

        internal MMDevice()
        {
        }

        public AudioSessionManager2 AudioSessionManager2
        {
            get
            {
                if (sessionManager == null)
                    sessionManager = new AudioSessionManager2();
                return sessionManager;
            }
        }
    }

    public class AudioSessionManager2
    {
        private List<AudioSessionControl2> sessions;

        internal AudioSessionManager2()
        {
            RefreshSessions();
        }

        /// <summary>
        /// The sessions as of the last RefreshSessions: one for each process running then.
        /// </summary>
        public List<AudioSessionControl2> Sessions
        {
            get { return sessions; }
        }

        private void RefreshSessions()
        {
            List<AudioSessionControl2> found = new List<AudioSessionControl2>();
            foreach (Process process in Process.GetProcesses())
            {
                try
                {
                    found.Add(new AudioSessionControl2((uint)process.Id, process.ProcessName));
                }
                catch (InvalidOperationException)
                {
                    // The process ended while the list was read.
                }
            }
            sessions = found;
        }
    }

    public class AudioSessionControl2
    {
        private static readonly Dictionary<uint, SimpleAudioVolume> volumes = new Dictionary<uint, SimpleAudioVolume>();

        private readonly uint processID;
        private readonly string displayName;

        internal AudioSessionControl2(uint processID, string displayName)
        {
            this.processID = processID;
            this.displayName = displayName;
        }

        /// <summary>
        /// The name of the session's process.
        /// </summary>
        public string DisplayName
        {
            get { return displayName; }
        }

        public SimpleAudioVolume SimpleAudioVolume
        {
            get
            {
                lock (volumes)
                {
                    SimpleAudioVolume volume;
                    if (!volumes.TryGetValue(processID, out volume))
                    {
                        volume = new SimpleAudioVolume();
                        volumes[processID] = volume;
                    }
                    return volume;
                }
            }
        }
    }

    public class SimpleAudioVolume
    {
        internal SimpleAudioVolume()
        {
            MasterVolume = 1.0f;
        }

        /// <summary>
        /// Volume from 0.0 to 1.0.
        /// </summary>
        public float MasterVolume { get; set; }
    }
}
