/*
 * Holds the settings for one encoding job: source and target paths, the encoder to use, start and
 * end positions, speed and pitch. The full constructor maps a text encoder name onto UseEncoder,
 * and Encoder reads the paths, encoder choice, speed and pitch from these properties.
 */
using System;


namespace GARMEVEX
{
    class EncoderParameters
    {
        internal enum UseEncoder { WMA, FLAC, LAME, WAVE };
        
        /// <summary>
        /// Both positions default to 0.
        /// </summary>
        private long _startAtPosition = 0;
        private long _endAtPosition = 0;
        /// <summary>
        /// Passed to BASS_FX as a tempo percentage and a pitch in semitones, so the default of 0
        /// leaves the audio unchanged.
        /// </summary>
        private float _speed;
        private float _pitch;
        /// <summary>
        /// Empty until set.
        /// </summary>
        string _fileIn = string.Empty;
        string _fileOut = string.Empty;
        /// <summary>
        /// FLAC is also the fallback when the constructor gets an unrecognised name.
        /// </summary>
        private UseEncoder _encoderTypeToUse = UseEncoder.FLAC;

        public EncoderParameters() { }

        public string FileIn
        {
            get { return _fileIn; }
            set { _fileIn = value; }
        }
        public string FileOut
        {
            get { return _fileOut; }
            set { _fileOut = value; }
        }
        internal UseEncoder EncoderTypeToUse
        {
            get { return _encoderTypeToUse; }
            set { _encoderTypeToUse = value; }
        }
        public long StartAtPosition
        {
            get { return _startAtPosition; }
            set { _startAtPosition = value; }
        }
        public long EndAtPosition
        {
            get { return _endAtPosition; }
            set { _endAtPosition = value; }
        }
        public float Speed
        {
            get { return _speed; }
            set { _speed = value; }
        }
        public float Pitch
        {
            get { return _pitch; }
            set { _pitch = value; }
        }

        /// <summary>
        /// The name is matched after ToLower, so "MP3" becomes LAME, as does "lame"; any other
        /// text, including "wave", selects FLAC. A null encoder name throws NullReferenceException
        /// before any field is set.
        /// </summary>
        public EncoderParameters(string fileIn, string fileOut, string encoder, long start, long end, float speed, float pitch)
        {
            switch (encoder.ToLower())
            {
                case "flac":
                    this.EncoderTypeToUse = UseEncoder.FLAC;
                    break;

                case "wma":
                    this.EncoderTypeToUse = UseEncoder.WMA;
                    break;

                case "mp3":
                    this.EncoderTypeToUse = UseEncoder.LAME;
                    break;

                case "lame":
                    this.EncoderTypeToUse = UseEncoder.LAME;
                    break;

                default:
                    this.EncoderTypeToUse = UseEncoder.FLAC;
                    break;
            }
            this.FileIn = fileIn;
            this.FileOut = fileOut;
            this.StartAtPosition = start;
            this.EndAtPosition = end;
            this.Speed = speed;
            this.Pitch = pitch;
        }
    }
}
