/*
 * Converts one audio file to WMA, MP3 or FLAC on a background thread, applying a tempo change (and
 * a pitch shift for MP3 and FLAC), and reports progress to a Form. RunEncoder unpacks the caller's
 * form, delegate and EncoderParameters, and LocalRun picks the matching encode method. Each encode
 * method first calls CreateTheStream, which leaves a decoding handle in _encDecoderStream, then
 * wraps it in a BASS_FX tempo stream (_encFX) and pulls data from it until it stops. Progress goes
 * to the form through BeginInvoke every tenth read, followed by one final value.
 */
using System;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Un4seen.Bass;
using Un4seen.Bass.AddOn.Enc;
using Un4seen.Bass.AddOn.Flac;
using Un4seen.Bass.AddOn.Fx;
using Un4seen.Bass.AddOn.Wma;
using Un4seen.Bass.Misc;
using Un4seen.Bass.AddOn.Cd;

namespace GARMEVEX
{
    class Encoder
    {
        /// <summary>
        /// Form whose BeginInvoke queues progress calls onto its UI thread without blocking the
        /// encoding loop.
        /// </summary>
        ContainerControl _sender;
        Delegate _senderDelegate;
        EncoderParameters _encoderParameters;

        private EncoderLAME lame;
       

        private EncoderFLAC flac;

        private WaveForm WFEncoder;
       
        private RECORDPROC _recProc;
        private int _recHandle;
        /// <summary>
        /// WMA encoder handle from BASS_WMA_EncodeOpenFile, written to in the loop and closed after
        /// it.
        /// </summary>
        private int _encHandle;
        private int _wmaPlugin = 0;
        /// <summary>
        /// Tempo stream handle; zero when creation failed, which the final report turns into -1.
        /// </summary>
        private int _encFX;

        /// <summary>
        /// Counts loop passes so progress is posted once every 10 reads; reset after each encode.
        /// </summary>
        private int DoEventsCounter = 0;

        #region StreamSetupVars

        /// <summary>
        /// Read buffer for the WMA path; 65536 bytes are requested per read, matching its length.
        /// </summary>
        private byte[] _encBuffer = new byte[65536];
        #endregion
        
        int _encPluginFlac, _encPluginWma, _encPluginCd;
        /// <summary>
        /// Set by CreateTheStream and consumed by BASS_FX_TempoCreate, so CreateTheStream must run
        /// first.
        /// </summary>
        private int _encDecoderStream;

        public Encoder()
        {
        }
        /// <summary>
        /// RunEncoder overwrites these parameters with the third element of its argument array.
        /// </summary>
        public Encoder(EncoderParameters encoderParameters)
        {
            _encoderParameters = encoderParameters;
        }

        /// <summary>
        /// Thread entry point: obj must be an object[] of the calling Form, a delegate taking one
        /// int percent (-1 when nothing could be encoded), and the EncoderParameters, in that order.
        /// </summary>
        public void RunEncoder(object obj)
        {
            // A background thread does not keep the process alive once the foreground threads end.
            System.Threading.Thread.CurrentThread.IsBackground = true;
            object[] o = (object[])obj;
            _sender = (Form)o[0];
            _senderDelegate = (Delegate)o[1];
            _encoderParameters = (EncoderParameters)o[2];

            LocalRun();
        }

        private void LocalRun()
        {
            _wmaPlugin = Bass.BASS_PluginLoad("basswma.dll");

            // The three checks are independent, but EncoderTypeToUse holds one value, so at most
            // one method runs.
            if (_encoderParameters.EncoderTypeToUse == EncoderParameters.UseEncoder.LAME)
                EncodeWithLAME();

            if (_encoderParameters.EncoderTypeToUse == EncoderParameters.UseEncoder.WMA)
                EncodeWithWMA();
            
            if (_encoderParameters.EncoderTypeToUse == EncoderParameters.UseEncoder.FLAC)
                EncodeWithFLAC();

        }
       
        private void EncodeWithWMA()
        {
            // Output is fixed at 44100 Hz stereo, 192000 bps, and is opened before the source
            // stream.
            _encHandle = BassWma.BASS_WMA_EncodeOpenFile(44100, 2, BASSWMAEncode.BASS_WMA_ENCODE_DEFAULT, 192000, _encoderParameters.FileOut);

            CreateTheStream(_encoderParameters.FileIn);
            // DECODE makes the tempo stream pull-only, PRESCAN gets an exact length, and FLOAT
            // yields 32-bit float samples.
            _encFX = BassFx.BASS_FX_TempoCreate(_encDecoderStream, BASSFlag.BASS_STREAM_DECODE | BASSFlag.BASS_STREAM_PRESCAN | BASSFlag.BASS_SAMPLE_FLOAT);
            // BASS_ATTRIB_TEMPO is a percentage change, so Speed 0 keeps the original rate.
            Bass.BASS_ChannelSetAttribute(_encFX, BASSAttribute.BASS_ATTRIB_TEMPO, _encoderParameters.Speed);
            
            int len = 0;
            long dataLength = Bass.BASS_ChannelGetLength(_encFX);
            long totalLen = 0;
            while (Bass.BASS_ChannelIsActive(_encFX) == BASSActive.BASS_ACTIVE_PLAYING)
            {
                len = Bass.BASS_ChannelGetData(_encFX, _encBuffer, 65536);
                BassWma.BASS_WMA_EncodeWrite(_encHandle, _encBuffer, len);
                // Scales the bytes read by the tempo factor, minus one, truncated; e.g. len 65536
                // with Speed 10 gives 65536 × 1.1 − 1 ≈ 72088.
                totalLen += (int)(len * ((100f + _encoderParameters.Speed) / 100f) - 1f);
               
                if (++DoEventsCounter >= 10)
                {
                    DoEventsCounter = 0;
                    // Integer percent of the stream length; e.g. totalLen 500000 over dataLength
                    // 2000000 posts 25.
                    _sender.BeginInvoke(_senderDelegate, new object[] { (int)(totalLen * 100 / dataLength) });
                }
            }
            // Closing the WMA encoder finishes the output file before the tempo stream is freed.
            BassWma.BASS_WMA_EncodeClose(_encHandle);
            Bass.BASS_StreamFree(_encFX);
            // Sends a final 100 because the estimated percentage may stop short of it, or -1 when
            // the source could not be opened and nothing was encoded.
            _sender.BeginInvoke(_senderDelegate, new object[] { _encFX == 0 ? -1 : 100 });
            DoEventsCounter = 0;
        }
        private void EncodeWithFLAC()
        {
            CreateTheStream(_encoderParameters.FileIn);
            _encFX = BassFx.BASS_FX_TempoCreate(_encDecoderStream, BASSFlag.BASS_STREAM_DECODE | BASSFlag.BASS_STREAM_PRESCAN | BASSFlag.BASS_SAMPLE_FLOAT);
            Bass.BASS_ChannelSetAttribute(_encFX, BASSAttribute.BASS_ATTRIB_TEMPO, _encoderParameters.Speed);
            // BASS_ATTRIB_TEMPO_PITCH shifts pitch in semitones without changing tempo.
            Bass.BASS_ChannelSetAttribute(_encFX, BASSAttribute.BASS_ATTRIB_TEMPO_PITCH, _encoderParameters.Pitch);
            
            flac = new EncoderFLAC(_encFX);
            flac.InputFile = null; // STDIN
            flac.OutputFile = _encoderParameters.FileOut;
            // 8 is FLAC's strongest compression level.
            flac.FLAC_CompressionLevel = 8;
            // No encoding callback, no user data, not started paused.
            flac.Start(null, IntPtr.Zero, false);

            // Bytes for 0.03 s of the tempo stream; at 44100 Hz stereo float, 1323 frames × 2
            // channels × 4 bytes = 10584, so dataFFT holds 2646 floats.
            int vLen = (int)Bass.BASS_ChannelSeconds2Bytes(_encFX, 0.03);
            float[] dataFFT = new float[vLen / 4];
            long dataLength = Bass.BASS_ChannelGetLength(_encFX);
            long totalLen = 0;
            
            while (Bass.BASS_ChannelIsActive(_encFX) == BASSActive.BASS_ACTIVE_PLAYING)
            {
                // Reading advances the channel and feeds the encoder attached to it; the samples
                // copied into dataFFT are not otherwise used.
                Bass.BASS_ChannelGetData(_encFX, dataFFT, vLen);

                totalLen += (int)(vLen * ((100f + _encoderParameters.Speed) / 100f) - 1f);
                long position = Bass.BASS_ChannelGetPosition(_encFX);
                
                if (++DoEventsCounter >= 10)
                {
                    DoEventsCounter = 0;
                    // FLAC progress uses the channel's byte position rather than the estimated
                    // totalLen.
                    _sender.BeginInvoke(_senderDelegate, new object[] { (int)(position * 100 / dataLength) });
                }
            }

            // Stop finalises the output file and must follow draining the channel; it fails when
            // the encoder could not write the file.
            bool written = flac.Stop();
            _sender.BeginInvoke(_senderDelegate, new object[] { _encFX != 0 && written ? 100 : -1 });
            DoEventsCounter = 0;
        }
        
        private void EncodeWithLAME()
        {
            CreateTheStream(_encoderParameters.FileIn);
            _encFX = BassFx.BASS_FX_TempoCreate(_encDecoderStream, BASSFlag.BASS_STREAM_DECODE | BASSFlag.BASS_STREAM_PRESCAN | BASSFlag.BASS_SAMPLE_FLOAT);
            Bass.BASS_ChannelSetAttribute(_encFX, BASSAttribute.BASS_ATTRIB_TEMPO, _encoderParameters.Speed);
            Bass.BASS_ChannelSetAttribute(_encFX, BASSAttribute.BASS_ATTRIB_TEMPO_PITCH, _encoderParameters.Pitch);
            
            lame = new EncoderLAME(_encFX);
            lame.InputFile = null;
            lame.OutputFile = _encoderParameters.FileOut;
            // 320 kbps with Q0, LAME's slowest, highest-quality setting, resampled to 44100 Hz.
            lame.LAME_Bitrate = 320;
            lame.LAME_Mode = EncoderLAME.LAMEMode.Default;
            lame.LAME_TargetSampleRate = 44100;
            lame.LAME_Quality = EncoderLAME.LAMEQuality.Q0;
            lame.Start(null, IntPtr.Zero, false);
            int len = (int)Bass.BASS_ChannelSeconds2Bytes(_encFX, 0.03);
            float[] dataFFT = new float[len / 4];
            long dataLength = Bass.BASS_ChannelGetLength(_encFX);
            long totalLen = 0;

            while (Bass.BASS_ChannelIsActive(_encFX) == BASSActive.BASS_ACTIVE_PLAYING)
            {
                // As with FLAC, this read drives the attached LAME encoder.
                Bass.BASS_ChannelGetData(_encFX, dataFFT, len);
                totalLen += (int)(len * ((100f + _encoderParameters.Speed) / 100f) - 1f);
                
                if (++DoEventsCounter >= 10)
                {
                    DoEventsCounter = 0;
                    _sender.BeginInvoke(_senderDelegate, new object[] { (int)(totalLen * 100 / dataLength) });
                }
            }

            bool written = lame.Stop();
            _sender.BeginInvoke(_senderDelegate, new object[] { _encFX != 0 && written ? 100 : -1 });
            DoEventsCounter = 0;
        }

        /// <summary>
        /// Picks an opener by lower-cased extension: .flac, .wma and .cda go through their BASS
        /// plugins, and anything else goes to BASS's built-in formats. Every stream is decode-only
        /// so the tempo stream can pull from it. A failed open leaves a zero handle, which makes
        /// the tempo creation fail too.
        /// </summary>
        private void CreateTheStream(string filename)
        {
            if (filename.ToLower().EndsWith(".flac"))
            {
                _encPluginFlac = Bass.BASS_PluginLoad("bassflac.dll");
                _encDecoderStream = BassFlac.BASS_FLAC_StreamCreateFile(filename, 0, 0, BASSFlag.BASS_STREAM_DECODE);
            }
            else if (filename.ToLower().EndsWith(".wma"))
            {
                _encPluginWma = Bass.BASS_PluginLoad("basswma.dll");
                _encDecoderStream = BassWma.BASS_WMA_StreamCreateFile(filename, 0, 0, BASSFlag.BASS_STREAM_DECODE);
            }
            else if (filename.ToLower().EndsWith(".cda"))
            {
                _encPluginCd = Bass.BASS_PluginLoad("basscd.dll");
                _encDecoderStream = BassCd.BASS_CD_StreamCreateFile(filename, BASSFlag.BASS_STREAM_DECODE);
            }
            else
            {
                _encDecoderStream = Bass.BASS_StreamCreateFile(filename, 0, 0, BASSFlag.BASS_STREAM_DECODE);
            }
        }
    }
}
