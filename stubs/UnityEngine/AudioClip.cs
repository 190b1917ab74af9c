// Stand-in for UnityEngine.AudioClip: interleaved float samples held in memory.
using System;

namespace UnityEngine
{
    public sealed class AudioClip : Object
    {
        private float[] data;

        /// <summary>Sample frames per channel.</summary>
        public int samples { get; private set; }

        public int channels { get; private set; }

        public int frequency { get; private set; }

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            return new AudioClip { name = name, samples = lengthSamples, channels = channels, frequency = frequency, data = new float[lengthSamples * channels] };
        }

        /// <summary>Copies samples from the given frame on into the buffer, as many as both hold.</summary>
        public bool GetData(float[] buffer, int offsetSamples)
        {
            int start = offsetSamples * channels;
            Array.Copy(data, start, buffer, 0, Math.Min(buffer.Length, data.Length - start));
            return true;
        }

        /// <summary>Writes the buffer's samples from the given frame on, as many as the clip holds.</summary>
        public bool SetData(float[] buffer, int offsetSamples)
        {
            int start = offsetSamples * channels;
            Array.Copy(buffer, 0, data, start, Math.Min(buffer.Length, data.Length - start));
            return true;
        }
    }
}
