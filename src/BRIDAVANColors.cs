using System.Drawing;
using Un4seen.Bass.Misc;

namespace GARMEVEX
{
    /// <summary>
    /// The colour and drawing choices that the main window and the colours window share. The
    /// waveform defaults are those of SetWaveformProperties; the others are the colours window's
    /// own defaults. The cursor, drag colour and drag thickness are drawn before any colour set
    /// arrives, so they must not be Black (the transparent colour of the overlays) or Empty.
    /// </summary>
    public class BRIDAVANColors
    {
        public Color WfLeft { get; set; } = Color.Gainsboro;
        public Color WfRight { get; set; } = Color.LightGray;
        public Color WfLeftEnvelope { get; set; } = Color.Gray;
        public Color WfRightEnvelope { get; set; } = Color.DimGray;
        public Color WfBackground { get; set; } = Color.WhiteSmoke;
        public Color WfMarker { get; set; } = Color.DarkBlue;
        public Color WfBeat { get; set; } = Color.Red;
        public Color WfVolume { get; set; } = Color.Chartreuse;
        public Color WfCursor { get; set; } = Color.Red;
        public Color WfDragColor { get; set; } = Color.DarkOrange;
        public int WfDragThickness { get; set; } = 2;

        public bool WfUseEnvelopes { get; set; } = true;
        public float WfBeatLength { get; set; } = 0.25f;
        public WaveForm.WAVEFORMDRAWTYPE WfWaveFormDrawType { get; set; } = WaveForm.WAVEFORMDRAWTYPE.Stereo;
        public WaveForm.BEATDRAWTYPE WfFullBeatType { get; set; } = WaveForm.BEATDRAWTYPE.None;
        public WaveForm.BEATDRAWTYPE WfZoomBeatType { get; set; } = WaveForm.BEATDRAWTYPE.None;

        public Color VisBase { get; set; } = Color.Yellow;
        public Color VisPeak { get; set; } = Color.Red;
        public Color VisCap { get; set; } = Color.FromArgb(255, 128, 0);
        public Color VisBackground { get; set; } = Color.Black;
        public bool VisUseVisualisations { get; set; } = true;
        public bool VisNotesOnHover { get; set; } = true;
        public bool VisUseFullSpectrum { get; set; } = false;
    }
}
