/*
 * Converts a Unity AudioClip's samples to and from raw byte arrays for Lua callers, as 32-bit
 * floats or as 16-bit integers, and wraps the 16-bit form in a WAV container. GetData and SetData
 * are a matched pair, since the bytes one produces hold the float samples the other reads back.
 * EncodeToWAV builds on GetData16, putting its output after a 44-byte header that is filled in
 * last.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using UnityEngine;
using XLua;

namespace Talmenix
{
    /// <summary>
    /// AudioClip扩展处理计算
    /// </summary>
    public static class AudioClipExtension
    {
        /// <summary>
        /// 获取音频的二进制数据
        /// </summary>
        /// <param name="clip"></param>
        /// <returns></returns>
        [XLua.LuaCallCSharp]
        public static byte[] GetData(this AudioClip clip)
        {
            // The buffer holds every interleaved sample of every channel, so a stereo clip of 1000
            // frames needs 2000 floats.
            var samples = new float[clip.samples * clip.channels];
            clip.GetData(samples, 0);
            byte[] bytes = new byte[samples.Length * 4];
            // BlockCopy counts in bytes rather than elements, so the length is the byte array size
            // of 4 bytes per float.
            Buffer.BlockCopy(samples, 0, bytes, 0, bytes.Length);
            return bytes;
        }

        /// <summary>
        /// 二进制数据设置给音频
        /// </summary>
        /// <param name="clip"></param>
        /// <param name="bytes"></param>
        [XLua.LuaCallCSharp]
        public static void SetData(this AudioClip clip, byte[] bytes)
        {
            // Trailing bytes beyond a multiple of four are ignored: 10 bytes give 2 floats, and
            // only the first 8 bytes are copied.
            float[] floats = new float[bytes.Length / 4];
            System.Buffer.BlockCopy(bytes, 0, floats, 0, floats.Length * 4);
            clip.SetData(floats, 0);
        }

        /// <summary>
        /// 获取录音的16位数据
        /// </summary>
        /// <param name="clip"></param>
        /// <returns></returns>
        [XLua.LuaCallCSharp]
        public static byte[] GetData16(this AudioClip clip)
        {
            var samples = new float[clip.samples * clip.channels];
            clip.GetData(samples, 0);
            byte[] bytes = new byte[samples.Length * 2];
            int rescaleFactor = 32767; //to convert float to Int16

            for (int i = 0; i < samples.Length; i++)
            {
                // Scaling maps floats onto the 16-bit range and the cast truncates toward zero, so
                // 0.5 becomes 16383 and -1.0 becomes -32767.
                short shortNumber = (short)(samples[i] * rescaleFactor);
                BitConverter.GetBytes(shortNumber).CopyTo(bytes, i * 2);
            }
            return bytes;
        }

        /// <summary>
        /// 将录音编码成wav格式
        /// </summary>
        /// <param name="clip"></param>
        /// <returns></returns>
        [XLua.LuaCallCSharp]
        public static byte[] EncodeToWAV(this AudioClip clip)
        {
            byte[] audioArray = null;
            using (MemoryStream stream = new MemoryStream())
            {
                // Zeros reserve the header space so the samples land at offset 44, and the header
                // is written over them after the seek back to the start.
                stream.Write(new byte[44], 0, 44);//预留44个字节
                byte[] soundData = AudioClipExtension.GetData16(clip);
                stream.Write(soundData, 0, soundData.Length);
                stream.Seek(0, SeekOrigin.Begin);
                //写入Wav的Header
                byte[] RIFF = System.Text.Encoding.UTF8.GetBytes("RIFF");
                stream.Write(RIFF, 0, 4);
                // The RIFF size is the whole stream minus 8 bytes for the tag and this field; one
                // second of mono at 44100 Hz gives 88200 data bytes, a stream of 88244 bytes and
                // the value 88236.
                byte[] allBytes = BitConverter.GetBytes(stream.Length - 8);
                stream.Write(allBytes, 0, 4);
                byte[] WAVE = Encoding.UTF8.GetBytes("WAVE");
                stream.Write(WAVE, 0, 4);
                byte[] FmtHead = Encoding.UTF8.GetBytes("fmt ");
                stream.Write(FmtHead, 0, 4);
                byte[] fmtSize = BitConverter.GetBytes(16);
                stream.Write(fmtSize, 0, 4);
                ushort audioFormat = 1;
                byte[] formatType = BitConverter.GetBytes(audioFormat);
                stream.Write(formatType, 0, 2);
                byte[] numChannels = BitConverter.GetBytes((ushort)clip.channels);
                stream.Write(numChannels, 0, 2);
                byte[] sampleRate = BitConverter.GetBytes(clip.frequency);
                stream.Write(sampleRate, 0, 4);
                // Bytes per second is frequency times channels times 2 bytes per sample, and the
                // block align below is the byte size of one frame.
                byte[] byteRate = BitConverter.GetBytes(clip.frequency * clip.channels * 2);
                stream.Write(byteRate, 0, 4);
                ushort blockAlign = (ushort)(clip.channels * 2);
                stream.Write(BitConverter.GetBytes(blockAlign), 0, 2);//16bit
                ushort bps = 16;
                byte[] bitsPerSample = BitConverter.GetBytes(bps);
                stream.Write(bitsPerSample, 0, 2);
                byte[] DATA = Encoding.UTF8.GetBytes("data");
                stream.Write(DATA, 0, 4);
                // This repeats the length of the GetData16 output.
                byte[] dataSize = BitConverter.GetBytes(clip.samples * clip.channels * 2);
                stream.Write(dataSize, 0, 4);
                audioArray = stream.ToArray();
            }

            return audioArray;
        }
    }

}
