/*
 * Checks the AudioClip extensions that write a clip as 16-bit WAV bytes and that move its samples
 * in and out as raw float bytes. Each test builds a clip in an empty engine world, fills it and
 * reads back what the extension produced.
 */
using System;
using System.Text;
using UnityEngine;
using Xunit;

namespace Talmenix.Tests.Uno
{
    public class AudioClipExtensionTests : WorldTest
    {
        [Fact]
        public void StereoClipGoesToWavAndItsFloatBytesComeBack()
        {
            var clip = AudioClip.Create("voice", 2, 2, 44100, false);
            clip.SetData(new[] { 0.5f, -0.5f, 1f, 0f }, 0);

            var wav = clip.EncodeToWAV();

            // Two samples in each of two channels give four 16-bit values, so 8 data bytes follow
            // the 44-byte header. The RIFF size counts all 52 bytes except the first 8.
            Assert.Equal(44 + 8, wav.Length);
            Assert.Equal("RIFF", Encoding.ASCII.GetString(wav, 0, 4));
            Assert.Equal(44, BitConverter.ToInt32(wav, 4));
            Assert.Equal(2, BitConverter.ToUInt16(wav, 22));
            Assert.Equal(44100 * 2 * 2, BitConverter.ToInt32(wav, 28));
            Assert.Equal(8, BitConverter.ToInt32(wav, 40));
            // Samples are scaled by 32767 and cut toward zero: 0.5 gives 16383.5, which is stored
            // as 16383, and 1 gives 32767.
            Assert.Equal(16383, BitConverter.ToInt16(wav, 44));
            Assert.Equal(-16383, BitConverter.ToInt16(wav, 46));
            Assert.Equal(32767, BitConverter.ToInt16(wav, 48));

            var copy = AudioClip.Create("copy", 2, 2, 44100, false);
            copy.SetData(clip.GetData());
            var samples = new float[4];
            copy.GetData(samples, 0);
            Assert.Equal(new[] { 0.5f, -0.5f, 1f, 0f }, samples);
        }

        [Fact]
        public void SetDataDropsTrailingBytesBeyondWholeSamples()
        {
            var clip = AudioClip.Create("short", 3, 1, 8000, false);
            var bytes = new byte[10];
            BitConverter.GetBytes(0.25f).CopyTo(bytes, 0);
            BitConverter.GetBytes(-1f).CopyTo(bytes, 4);
            // Ten bytes hold two whole 4-byte floats and two spare bytes. The spare bytes are
            // dropped, so the third sample keeps its 0.
            bytes[8] = 0xFF;

            clip.SetData(bytes);

            var samples = new float[3];
            clip.GetData(samples, 0);
            Assert.Equal(new[] { 0.25f, -1f, 0f }, samples);
        }
    }
}
