/*
 * Loads, renders and redraws the zoomed waveform of the current audio file, opens audio or project
 * files, turns mouse clicks on the two waveform panels into seeks and loop markers, and drives
 * play, pause and stop on the shared _streamFX channel. GetWaveFormZoom builds WFZoom and starts
 * rendering; its callback places the StartLoop and EndLoop markers, caches the waveform data and
 * repaints the pbxZoom background. DrawWavePositionZoom paints the playhead and drag shading as a
 * transparent overlay and slides the visible frame window (_zoomStart, _zoomEnd, _zoomStartBytes)
 * so the playhead stays in view. The mouse handlers split each panel into a top half and a bottom
 * half. The top half sets loop points and seeks only when _skipForLoops is set; the bottom half
 * always seeks. The drag fields set on mouse down are read by the overlay and reset to -1 on mouse
 * up.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Un4seen.Bass;
using Un4seen.Bass.AddOn.Cd;
using Un4seen.Bass.AddOn.Fx;
using Un4seen.Bass.AddOn.Tags;
using Un4seen.Bass.Misc;
using System.IO;
using System.Drawing.Printing;

namespace GARMEVEX
{
    /// <summary>
    /// This is the main public class form
    /// </summary>
    public partial class GARMEVEX : Form
    {
        #region pbxZoom class methods
        /// <summary>
        /// Builds a new WFZoom for _fileName, styles it from the colour-set window and starts
        /// rendering. Rendering reports back through MyWaveFormCallbackZoom, which places the loop
        /// markers and triggers the redraws.
        /// </summary>
        private void GetWaveFormZoom()
        {
            // The zoom window is reset to -1 here. The first DrawWavePositionZoom call then sees
            // _zoomStart below 1 and re-anchors the window at the current playback frame.
            _zoomStart = -1;
            _zoomStartBytes = -1;
            _zoomEnd = -1;
            _zoomed = true;

            // Stays 0 unless the file is a CD track, in which case it holds the decoding stream
            // that RenderStart reads from further down.
            int cdHandle = 0;
            // This test matches the extension exactly as written, with no case folding, unlike the
            // ToLower checks used in Open.
            if (_fileName.EndsWith(".cda"))
            {
                _pluginCd = Bass.BASS_PluginLoad("basscd.dll");
                // The CD stream is opened as a decode-only, prescanned, float stream so that
                // WaveForm can read samples from it without playing them.
                cdHandle = BassCd.BASS_CD_StreamCreateFile(_fileName, BASSFlag.BASS_STREAM_DECODE | BASSFlag.BASS_STREAM_PRESCAN | BASSFlag.BASS_SAMPLE_FLOAT); // open it
                WFZoom = new WaveForm(_fileName, MyWaveFormCallbackZoom, this);
            }
            else
            {
                WFZoom = new WaveForm(_fileName, MyWaveFormCallbackZoom, this);
            }
            // look for cached data
            if (File.Exists(GetWaveformPath()))
            {
                // If waveform data was cached by an earlier render of this file, it is loaded
                // before the render settings are applied.
                WFZoom.WaveFormLoadFromFile(GetWaveformPath());
            }
            // _waveformResolution sets the frame size, which fixes how many bytes one frame spans
            // (Wave.bpf). It therefore affects every frame/byte conversion in DrawWavePositionZoom
            // and the mouse handlers.
            WFZoom.FrameResolution = _waveformResolution;
            WFZoom.CallbackFrequency = 2000;
            // setup style
            WFZoom.ColorBackground = this.BRIDAVANColorSetsWindow.cdWaveBackgroundColor.Color;
            WFZoom.ColorLeft = this.BRIDAVANColorSetsWindow.cdWaveBaseLeft.Color;
            WFZoom.ColorLeftEnvelope = this.BRIDAVANColorSetsWindow.cdEnvelopeLeft.Color;
            WFZoom.ColorRight = this.BRIDAVANColorSetsWindow.cdWaveBaseRight.Color;
            WFZoom.ColorRightEnvelope = this.BRIDAVANColorSetsWindow.cdEnvelopeRight.Color;
            WFZoom.ColorMarker = this.BRIDAVANColorSetsWindow.cdLoopMarkers.Color;
            WFZoom.DrawWaveForm = WaveForm.WAVEFORMDRAWTYPE.Stereo;
            WFZoom.DrawMarker = WaveForm.MARKERDRAWTYPE.Line | WaveForm.MARKERDRAWTYPE.Name;
            WFZoom.MarkerLength = 0.5f;
            // beats?
            if (_useBeatsZoom)
            {
                WFZoom.DetectBeats = true;
                WFZoom.DrawBeat = WaveForm.BEATDRAWTYPE.Middle;
                WFZoom.BeatLength = 0.25f;
                WFZoom.BeatWidth = 1;
                WFZoom.ColorBeat = this.BRIDAVANColorSetsWindow.cdBeats.Color;
            }
            // Ties the waveform to the playback channel, so its positions line up with those that
            // BASS_ChannelGetPosition returns for _streamFX.
            WFZoom.SyncPlayback(_streamFX);
            // The CD path renders from the handle opened above. Other files are opened by WaveForm
            // itself, using the same prescan and float flags.
            if (_fileName.EndsWith(".cda"))
            { // its a CD Track
                WFZoom.RenderStart(cdHandle, false);
            }
            else
            {
                WFZoom.RenderStart(true, BASSFlag.BASS_STREAM_PRESCAN | BASSFlag.BASS_SAMPLE_FLOAT);
            }
        }

        /// <summary>
        /// when rendering is finished, place the loop markers and cache the waveform data
        /// </summary>
        private void MyWaveFormCallbackZoom(int framesDone, int framesTotal, TimeSpan elapsedTime, bool finished)
        {
            // The callback fires repeatedly while the render is in progress. Markers and the cache
            // file are handled only once, on the final call.
            if (finished)
            {
                long bytestart = 0;
                long byteend = 0;
                // Searches the rendered data for start and end cue positions in bytes. The two
                // values are passed by ref and filled in, then used as the loop markers below.
                WFZoom.GetCuePoints(ref bytestart,
                                    ref byteend,
                                    -25.0,
                                    -24.0,
                                    -1,
                                    -1);
                WFZoom.DrawMarker = WaveForm.MARKERDRAWTYPE.Line | WaveForm.MARKERDRAWTYPE.Name;
                // The marker names come from resources. UpdateWaveforms later reads the same names
                // back with GetMarker to fill the loop fields, so both places must use identical
                // keys.
                WFZoom.AddMarker(Properties.Resources.StartLoop, bytestart);
                WFZoom.AddMarker(Properties.Resources.EndLoop, byteend);
                // The cache is written only when no file exists yet. A cached waveform is never
                // overwritten, even after this render.
                if (!File.Exists(GetWaveformPath()))
                {     // check if cached data exists...     
                    // The target folder has to exist before WaveFormSaveToFile can write to it.
                    VerifyFolders();   // if no, try and create the folder
                    WFZoom.WaveFormSaveToFile(GetWaveformPath()); // and save waveform data
                }
            }
            // This runs on every callback, not only the last one, so the zoom panel shows the
            // waveform filling in as rendering proceeds.
            DrawWaveZoom();
        }
        /// <summary>
        /// draw the zoom waveform on the panel designated by pbxZoom
        /// </summary>
        private void DrawWaveZoom()
        {
            // Clears the pending-refresh flag because a full redraw is happening now.
            _forceWaveZoomRefresh = false;
            // The waveform becomes the panel's BackgroundImage, drawn from frame _zoomStart to
            // _zoomEnd. The playhead goes in the separate Image layer, so cursor moves do not
            // re-render the waveform.
            if (WFZoom != null)
                    pbxZoom.BackgroundImage = WFZoom.CreateBitmap(pbxZoom.Width, pbxZoom.Height, _zoomStart, _zoomEnd, true);
            else
                    pbxZoom.BackgroundImage = null;
            // Stores the redraw time in DateTime ticks (100 ns units) so other code can tell how
            // long ago the zoom background was last rebuilt.
            _lastDrawWaveZoom = DateTime.Now.Ticks;
        }
        /// <summary>
        /// draw the Zoom wave position. This is the overlay showing where
        /// the playhead for the audio file is. 
        /// </summary>
        /// <param name="pos"></param>
        /// <param name="len"></param>
        private void DrawWavePositionZoom(long pos, long len)
        {
            // A zero length means nothing is loaded, and a negative position has nothing to mark.
            // In both cases the overlay is removed and the background waveform is left untouched.
            if (len == 0 || pos < 0)
            {
                pbxZoom.Image = null;
                return;
            }
            Bitmap image = null;
            Graphics g = null;
            Pen p = null;
            // factor ends up as bytes per pixel across the zoom window.
            double factor = 0;
            //if we are in zoom track view and the close the track, zoomstart still has a value so crashes
            if (_zoomStart == 1 && _zoomEnd >= WFZoom.Position2Frames(Bass.BASS_ChannelGetLength(_streamFX)) - 1)
            {
                // When the window starts at frame 1 and already reaches the last frame of the
                // stream, it is rebuilt from the zoom-distance control with ZoomSize instead of
                // being scrolled.
                ZoomSize((float)BRIDAVANControlsWindow.nudZoomDistance.Value);
                return;
            }
            // A start below 1 (including the -1 set by GetWaveFormZoom) anchors the window at the
            // channel's current playback frame.
            if (_zoomStart < 1)
            {
                _zoomStart = WFZoom.Position2Frames(Bass.BASS_ChannelGetPosition(_streamFX));
            }
            // Everything that touches WFZoom data or GDI objects sits in this try. Any failure
            // leaves image null, which clears the overlay after the finally block.
            try
            {
                // convert values
                len = WFZoom.Frame2Bytes(_zoomEnd) - _zoomStartBytes; // calculate length by start and end
                // The len argument was only used for the zero check above. From here on, len is
                // the byte span of the visible window, derived from _zoomEnd and _zoomStartBytes.
                if (_zoomStartBytes > 0)
                {
                    // Once the window has a positive byte start, a margin of 10 frames is used. It
                    // is applied in bytes by multiplying by Wave.bpf.
                    _scrollOffset = 10;
                }
                // When the playhead enters the last _scrollOffset frames of the window, the window
                // jumps forward. For example, with bpf 1000, _scrollOffset 10, _zoomStartBytes 0
                // and len 100000, a pos of 95000 exceeds 90000. The new start becomes
                // Position2Frames(85000), the end is that start plus the zoom distance in frames
                // minus 1, and the playhead lands near the left edge.
                if (pos > _zoomStartBytes + len - (_scrollOffset * WFZoom.Wave.bpf))
                {
                    _zoomStart = WFZoom.Position2Frames(pos - (_scrollOffset * WFZoom.Wave.bpf));
                    _zoomStartBytes = WFZoom.Frame2Bytes(_zoomStart);
                    // The window width in frames comes from _zoomDistance, a byte span, so every
                    // scroll keeps the same zoom level.
                    _zoomEnd = _zoomStart + WFZoom.Position2Frames(_zoomDistance) - 1;
                    // fit
                    if (_zoomEnd >= WFZoom.Wave.data.Length)
                    {
                        // Clamps the window to the last frame of the rendered data. The start is
                        // then moved back by one window width so the view stays full near the end
                        // of the track.
                        _zoomEnd = WFZoom.Wave.data.Length - 1;
                        _zoomStart = _zoomEnd - WFZoom.Position2Frames(_zoomDistance) + 1;
                        // For tracks shorter than one window width, the start is pinned at frame 0
                        // and the window simply ends at the last frame.
                        if (_zoomStart < 0)
                        {
                            _zoomStart = 0;
                        }
                        _zoomStartBytes = WFZoom.Frame2Bytes(_zoomStart);
                        len = WFZoom.Frame2Bytes(_zoomEnd) - _zoomStartBytes;
                    }
                    // The window moved, so the background waveform is rebuilt before the cursor is
                    // drawn on top of it.
                    DrawWaveZoom();
                }
                // Covers a playhead before the window start, for example after a seek backwards or
                // a loop jump. The window is rebuilt the same way as above, beginning
                // _scrollOffset frames before pos.
                if (pos < _zoomStartBytes)
                {
                    // A pos closer than _scrollOffset frames to the start of the track makes this
                    // subtraction negative.
                    _zoomStart = WFZoom.Position2Frames(pos - (_scrollOffset * WFZoom.Wave.bpf));
                    _zoomStartBytes = WFZoom.Frame2Bytes(_zoomStart);
                    _zoomEnd = _zoomStart + WFZoom.Position2Frames(_zoomDistance) - 1;
                    // fit
                    if (_zoomEnd >= WFZoom.Wave.data.Length)
                    {
                        _zoomEnd = WFZoom.Wave.data.Length - 1;
                        _zoomStart = _zoomEnd - WFZoom.Position2Frames(_zoomDistance) + 1;
                        if (_zoomStart < 0)
                        {
                            _zoomStart = 0;
                        }
                        _zoomStartBytes = WFZoom.Frame2Bytes(_zoomStart);
                        len = WFZoom.Frame2Bytes(_zoomEnd) - _zoomStartBytes;
                    }
                    DrawWaveZoom();
                }
                // From here pos is relative to the left edge of the window. With len 100000 and a
                // 500-pixel panel, factor is 200 bytes per pixel, so a relative pos of 30000 draws
                // the cursor at pixel 150.
                pos -= _zoomStartBytes; // adjust position
                                        // how many bytes per pixel?
                factor = len / (double)pbxZoom.Width;
                // When enabled, the device latency in bytes is added after the window has been
                // chosen. It shifts only the drawn cursor and does not affect scrolling.
                if (_useLatency)
                {
                    pos += _deviceLatencyBytes;
                }
                // create M image 
                p = new Pen(_colors.WfCursor);
                // The overlay is drawn on black, and that black is made transparent at the end.
                // Only the cursor line and the drag rectangle cover the waveform background.
                image = new Bitmap(pbxZoom.Width, pbxZoom.Height);
                g = Graphics.FromImage(image);
                g.Clear(Color.Black);
                int pixel = (int)Math.Round((pos / factor));
                g.DrawLine(p, pixel, 0, pixel, pbxZoom.Height - 1);
                // Shading is drawn only while a drag that began on the zoom panel is in progress.
                // The -1 reset values set on mouse up fail the greater-than-zero test and turn it
                // off.
                if (_dragShadeStart > 0 && _dragShadeEnd > 0 && !_dragShadeForFull)
                {
                    Pen px = new Pen(Color.FromArgb(255, _colors.WfDragColor), 2);
                    Rectangle r;
                    // dragAdj drops to 0 when the drag started at a byte position before the
                    // current window start. The rectangle then begins at the left edge instead of
                    // at a pixel that has scrolled out of view.
                    int dragAdj = 1;
                    if (_dragShadeStartPosition < _zoomStartBytes)
                        dragAdj = 0;
                    // A rightward drag shades from start to end. A leftward drag that started
                    // off-screen shades from 0 to the mouse, and any other leftward drag shades
                    // from end back to start, which keeps the width positive.
                    if (_dragShadeStart < _dragShadeEnd)
                        r = new Rectangle(_dragShadeStart * dragAdj, pbxZoom.Height / 4, _dragShadeEnd - _dragShadeStart * dragAdj, pbxZoom.Height / 2);
                    else if (dragAdj == 0)
                    {
                        // The shaded band always covers the middle half of the panel height: it
                        // starts a quarter of the way down and is half the height tall.
                        r = new Rectangle(0, pbxZoom.Height / 4, _dragShadeEnd, pbxZoom.Height / 2);
                    }
                    else
                    {
                        r = new Rectangle(_dragShadeEnd, pbxZoom.Height / 4, _dragShadeStart - _dragShadeEnd, pbxZoom.Height / 2);
                    }
                    g.DrawRectangle(px, r);
                    px.Dispose();
                }
                // Makes the black background transparent so the waveform in BackgroundImage shows
                // through.
                image.MakeTransparent(Color.Black);
            }
            catch { image = null; }
            finally
            {
                // The pen and the graphics object are disposed here whether drawing succeeded or
                // threw.
                if (p != null)
                {
                    p.Dispose();
                }
                if (g != null)
                    g.Dispose();
            }
            // The new overlay is assigned before the old one is disposed, so the control is never
            // left holding a disposed image.
            Image oldImage = pbxZoom.Image;
            pbxZoom.Image = image;
            if (oldImage != null)
                oldImage.Dispose();
        }
        #endregion
        #region main menu items
        /// <summary>
        /// The menu item and the toolbar button share the dialog-based Open.
        /// </summary>
        private void miOpenAudio_Click(object sender, EventArgs e)
        {
            Open();
        }
        #endregion
        #region toolstrip menu options
        private void tbtnOpen_Click(object sender, EventArgs e)
        {
            Open();
        }
        /// <summary>
        /// Asks the user for a file and either restores a saved project or loads the chosen file as
        /// audio. It then fills the tag fields and the form caption from the file's tags.
        /// </summary>
        private void Open()
        {
            // Presets the dialog with the current file so it opens on the last used name.
            ofdOpen.FileName = _fileName;
            if (ofdOpen.ShowDialog(this) == DialogResult.OK)
            {
                // If the chosen path does not exist, _fileName is cleared in the else branch
                // below.
                if (File.Exists(ofdOpen.FileName))
                {
                    // Project files with the .bridavan extension restore a saved session through
                    // OpenXML instead of being loaded as audio.
                    if (ofdOpen.FileName.ToLower().EndsWith(".bridavan"))
                    {
                        OpenXML(ofdOpen.FileName);
                        return;
                    }
                    _fileName = ofdOpen.FileName;
                    // The loading message is painted before the blocking waveform load so the
                    // panel shows it while the user waits.
                    DisplayLoadingWaveformsMessage();
                    LoadOrCreateWaveforms(_fileName);
                    // Stops the previous playback before InitializeAudio sets up the stream for
                    // the new file.
                    Bass.BASS_ChannelStop(_streamFX);
                    SetButtonStateNotPlayingButLoaded();
                    InitializeAudio();
                    UpdateWaveforms();
                    // Tags are read into TAG_INFO from _streamFX after InitializeAudio, so they
                    // belong to the newly loaded file.
                    TAG_INFO tags = new TAG_INFO(_fileName);
                    if (tags != null)
                    {
                        BassTags.BASS_TAG_GetFromFile(_streamFX, tags);
                        BRIDAVANAudioInfoWindow.txtAlbum.Text = tags.album;
                        BRIDAVANAudioInfoWindow.txtArtist.Text = tags.artist;
                        BRIDAVANAudioInfoWindow.txtComment.Text = tags.comment;
                        BRIDAVANAudioInfoWindow.txtGenre.Text = tags.genre;
                        BRIDAVANAudioInfoWindow.txtTitle.Text = tags.title;
                        // The caption is built only from tags that are present. For example, title
                        // "A", artist "B" and no album gives "A  |  B".
                        if (tags.title != string.Empty && tags.title != null)
                        {
                            Text = tags.title;
                        }
                        if (tags.artist != string.Empty && tags.artist != null)
                        {
                            Text += "  |  " + tags.artist;
                        }
                        if (tags.album != string.Empty && tags.album != null)
                        {
                            Text += "  |  " + tags.album;
                        }
                        BRIDAVANAudioInfoWindow.txtTrack.Text = tags.track;
                        BRIDAVANAudioInfoWindow.txtYear.Text = tags.year;
                    }
                    else
                    {
                        Text = Path.GetFileNameWithoutExtension(_fileName);
                    }
                }
                else
                {
                    // A path that no longer exists leaves no file selected.
                    _fileName = string.Empty;
                }
            }
        }

        /// <summary>
        /// open a file that was passed to it
        /// </summary>
        /// <param name="file"></param>
        private void Open(string file, bool isBridavanFile)
        {
            // The extension test is case-insensitive. Any extension not in this list returns
            // without changing anything.
            if (!file.ToLower().EndsWith(".mp3")
                && !file.ToLower().EndsWith(".flac")
                && !file.ToLower().EndsWith(".wav")
                && !file.ToLower().EndsWith(".ogg")
                && !file.ToLower().EndsWith(".cda")
                && !file.ToLower().EndsWith(".wma")
                && !file.ToLower().EndsWith(".bridavan")
                && !file.ToLower().EndsWith(".mp1")
                && !file.ToLower().EndsWith(".mp2")
                && !file.ToLower().EndsWith(".aif")
                && !file.ToLower().EndsWith(".aiff"))
            {
                return;
            }
            // Project files go to OpenXML instead of the audio path.
            if (file.ToLower().EndsWith(".bridavan"))
            {
                OpenXML(file);
                return;
            }
            if (File.Exists(file))
            {
                _fileName = file;
                DisplayLoadingWaveformsMessage();
                LoadOrCreateWaveforms(_fileName);
                Bass.BASS_ChannelStop(_streamFX);
                SetButtonStateNotPlayingButLoaded();
                // In this path UpdateWaveforms runs before InitializeAudio, the reverse of the
                // dialog-based Open. Unlike that path, the form caption is not changed here.
                UpdateWaveforms();
                InitializeAudio();
                TAG_INFO tags = new TAG_INFO(_fileName);
                if (tags != null)
                {
                    BassTags.BASS_TAG_GetFromFile(_streamFX, tags);
                    BRIDAVANAudioInfoWindow.txtAlbum.Text = tags.album;
                    BRIDAVANAudioInfoWindow.txtArtist.Text = tags.artist;
                    BRIDAVANAudioInfoWindow.txtComment.Text = tags.comment;
                    BRIDAVANAudioInfoWindow.txtGenre.Text = tags.genre;
                    BRIDAVANAudioInfoWindow.txtTitle.Text = tags.title;
                    BRIDAVANAudioInfoWindow.txtTrack.Text = tags.track;
                    BRIDAVANAudioInfoWindow.txtYear.Text = tags.year;
                }
            }
            else
            {
                // A missing file clears the current selection, as in the dialog path.
                _fileName = string.Empty;
            }
        }
        /// <summary>
        /// Paints a notice straight onto pbxFull through CreateGraphics. It is not kept in the
        /// control's image, so the next repaint or waveform draw replaces it.
        /// </summary>
        private void DisplayLoadingWaveformsMessage()
        {
            Graphics g = pbxFull.CreateGraphics();
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.Clear(Color.Black);
            SolidBrush br = new SolidBrush(Color.Yellow);
            g.DrawString("Creating or loading waveforms... Please wait...\r\nTo reduce wait times, reduce the 'Wave Resolution' (a higher number). ", new Font("Verdana", 12.0f, FontStyle.Bold), br, 5, 5);
            g.Dispose();
        }
        /// <summary>
        /// Pushes every setting in the colour-set window through its setter, then copies the loop
        /// markers of WFZoom into the controls window.
        /// </summary>
        private void UpdateWaveforms()
        {
            // Stereo is used when no radio button is checked.
            if (BRIDAVANColorSetsWindow.rbnStereo.Checked)
                BRIDAVANColorSetsWindow_SetDrawWaveFormType(WaveForm.WAVEFORMDRAWTYPE.Stereo);
            else if (BRIDAVANColorSetsWindow.rbnMono.Checked)
                BRIDAVANColorSetsWindow_SetDrawWaveFormType(WaveForm.WAVEFORMDRAWTYPE.Mono);
            else if (BRIDAVANColorSetsWindow.rbnHalfMono.Checked)
                BRIDAVANColorSetsWindow_SetDrawWaveFormType(WaveForm.WAVEFORMDRAWTYPE.HalfMono);
            else if (BRIDAVANColorSetsWindow.rbnDualMono.Checked)
                BRIDAVANColorSetsWindow_SetDrawWaveFormType(WaveForm.WAVEFORMDRAWTYPE.DualMono);
            else
                BRIDAVANColorSetsWindow_SetDrawWaveFormType(WaveForm.WAVEFORMDRAWTYPE.Stereo);

            // Combo indexes 0 to 4 map to None, Top, Bottom, Middle and TopBottom. Any other
            // index, including -1 for no selection, falls back to None.
            if (BRIDAVANColorSetsWindow.cbxFullBeats.SelectedIndex == 0)
                BRIDAVANColorSetsWindow_SetUseFullBeats(WaveForm.BEATDRAWTYPE.None);
            else if (BRIDAVANColorSetsWindow.cbxFullBeats.SelectedIndex == 1)
                BRIDAVANColorSetsWindow_SetUseFullBeats(WaveForm.BEATDRAWTYPE.Top);
            else if (BRIDAVANColorSetsWindow.cbxFullBeats.SelectedIndex == 2)
                BRIDAVANColorSetsWindow_SetUseFullBeats(WaveForm.BEATDRAWTYPE.Bottom);
            else if (BRIDAVANColorSetsWindow.cbxFullBeats.SelectedIndex == 3)
                BRIDAVANColorSetsWindow_SetUseFullBeats(WaveForm.BEATDRAWTYPE.Middle);
            else if (BRIDAVANColorSetsWindow.cbxFullBeats.SelectedIndex == 4)
                BRIDAVANColorSetsWindow_SetUseFullBeats(WaveForm.BEATDRAWTYPE.TopBottom);
            else
                BRIDAVANColorSetsWindow_SetUseFullBeats(WaveForm.BEATDRAWTYPE.None);

            if (BRIDAVANColorSetsWindow.cbxZoomBeats.SelectedIndex == 0)
                BRIDAVANColorSetsWindow_SetUseZoomBeats(WaveForm.BEATDRAWTYPE.None);
            else if (BRIDAVANColorSetsWindow.cbxZoomBeats.SelectedIndex == 1)
                BRIDAVANColorSetsWindow_SetUseZoomBeats(WaveForm.BEATDRAWTYPE.Top);
            else if (BRIDAVANColorSetsWindow.cbxZoomBeats.SelectedIndex == 2)
                BRIDAVANColorSetsWindow_SetUseZoomBeats(WaveForm.BEATDRAWTYPE.Bottom);
            else if (BRIDAVANColorSetsWindow.cbxZoomBeats.SelectedIndex == 3)
                BRIDAVANColorSetsWindow_SetUseZoomBeats(WaveForm.BEATDRAWTYPE.Middle);
            else if (BRIDAVANColorSetsWindow.cbxZoomBeats.SelectedIndex == 4)
                BRIDAVANColorSetsWindow_SetUseZoomBeats(WaveForm.BEATDRAWTYPE.TopBottom);
            else
                BRIDAVANColorSetsWindow_SetUseZoomBeats(WaveForm.BEATDRAWTYPE.None);
            // The control holds a percentage. A value of 25 becomes a beat length of 0.25 of the
            // panel height.
            BRIDAVANColorSetsWindow_SetUseBeatLength((float)(BRIDAVANColorSetsWindow.nudBeatLength.Value / 100));
            BRIDAVANColorSetsWindow_SetUseEnvelopes(BRIDAVANColorSetsWindow.chkUseEnvelopes.Checked);
            BRIDAVANColorSetsWindow_SetUseVisualisations(BRIDAVANColorSetsWindow.chkVisOn.Checked);
            BRIDAVANColorSetsWindow_SetUseNotesOnHover(BRIDAVANColorSetsWindow.chkShowFreq.Checked);
            BRIDAVANColorSetsWindow_SetUseFullSpectrum(BRIDAVANColorSetsWindow.chkFullSpectrum.Checked);
            BRIDAVANColorSetsWindow_SetVisualisationsBackgroundColor(BRIDAVANColorSetsWindow.pbxEqVisBackground.BackColor);
            BRIDAVANColorSetsWindow_SetVisualisationsBaseColor(BRIDAVANColorSetsWindow.pbxEqVisBase.BackColor);
            BRIDAVANColorSetsWindow_SetVisualisationsCapColor(BRIDAVANColorSetsWindow.pbxEqVisCap.BackColor);
            BRIDAVANColorSetsWindow_SetVisualisationsPeakColor(BRIDAVANColorSetsWindow.pbxEqVisPeak.BackColor);
            BRIDAVANColorSetsWindow_SetWaveBackgroundColor(BRIDAVANColorSetsWindow.pbxWaveBackgroundColor.BackColor);
            BRIDAVANColorSetsWindow_SetWaveBeatsColor(BRIDAVANColorSetsWindow.pbxBeatColor.BackColor);
            BRIDAVANColorSetsWindow_SetWaveDragColor(BRIDAVANColorSetsWindow.pbxDragColor.BackColor);
            BRIDAVANColorSetsWindow_SetWaveLeftColor(BRIDAVANColorSetsWindow.pbxWaveBaseLeft.BackColor);
            BRIDAVANColorSetsWindow_SetWaveLeftEnvelopeColor(BRIDAVANColorSetsWindow.pbxWaveEnvelopeLeft.BackColor);
            BRIDAVANColorSetsWindow_SetWaveMarkerColor(BRIDAVANColorSetsWindow.pbxLoopPointColor.BackColor);
            BRIDAVANColorSetsWindow_SetWaveRightColor(BRIDAVANColorSetsWindow.pbxWaveBaseRight.BackColor);
            BRIDAVANColorSetsWindow_SetWaveRightEnvelopeColor(BRIDAVANColorSetsWindow.pbxWaveEnvelopeRight.BackColor);
            BRIDAVANColorSetsWindow_SetWaveVolumeColor(BRIDAVANColorSetsWindow.pbxVolume.BackColor);
            BRIDAVANColorSetsWindow_SetCursorColor(BRIDAVANColorSetsWindow.pbxCursor.BackColor);
            // Any failure here is swallowed and the loop fields keep their old values. This
            // covers, for example, WFZoom not existing yet or a marker byte position outside the
            // NumericUpDown range.
            try
            {
                // The loop fields hold byte positions, so they are in the same units as the
                // markers and SetLoopPoint.
                BRIDAVANControlsWindow.nudStartLoop.Value = (decimal)WFZoom.GetMarker(Properties.Resources.StartLoop);
                BRIDAVANControlsWindow.nudEndLoop.Value = (decimal)WFZoom.GetMarker(Properties.Resources.EndLoop);
                // The labels show the same markers converted from bytes to seconds on _streamFX.
                BRIDAVANControlsWindow.lblStartTime.Text = Utils.FixTimespan(Bass.BASS_ChannelBytes2Seconds(_streamFX, WFZoom.GetMarker(Properties.Resources.StartLoop)), "HHMMSSFF") + " s";
                BRIDAVANControlsWindow.lblEndTime.Text = Utils.FixTimespan(Bass.BASS_ChannelBytes2Seconds(_streamFX, WFZoom.GetMarker(Properties.Resources.EndLoop)), "HHMMSSFF") + " s";
            }
            catch { }
        }
        #endregion

        #region methods to handle mouse events
        /// <summary>
        /// while holing one button down drag the loop point to the X position that the 
        /// other button is down in....
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pbxFull_MouseDown(object sender, MouseEventArgs e)
        {
            // if the WaveForms don't exist yet, get out.....
            if (WFFull == null)
                return;

            // if leftdragging deal with it
            if (_BRIDAVANMouseMode == BRIDAVANMouseMode.LeftDrag && (e.Button == MouseButtons.Right))
            {
                // In left-drag mode a right click on this panel is ignored entirely.
                return;
            }

            // get the position of the mouse cursor

            int mouseXPosition = e.X;
            // The panel is split at half its height. The top half places loop points and seeks
            // only when _skipForLoops is set; the bottom half always seeks.
            int mouseYPosition = e.Y;
            MouseButtons buttons = e.Button;
            int eclicks = e.Clicks;
            // for Y positions starting at the top of the form, less than
            // half the height, work with the wavefull form
            if (mouseYPosition < (pbxFull.Height / 2))
            {
                // The top half seeks only when _skipForLoops is set.
                if(_skipForLoops)
                    Seek(mouseXPosition, mouseYPosition, buttons, eclicks, false, pbxFull, false);
            }
            // otherwise do it with the zoom form...
            else if (mouseYPosition >= (pbxFull.Height / 2))
            {
                // The bottom half always seeks.
                Seek(mouseXPosition, mouseYPosition, buttons, eclicks, false, pbxFull, false);
            }
            // place the loop point
            long length = Bass.BASS_ChannelGetLength(_streamFX);
            // Maps the click's X across the whole track, from frame 0 to the last frame, into a
            // byte position.
            long xClicked = WFFull.GetBytePositionFromX(e.X, pbxFull.Width, 0, WFFull.Position2Frames(length));
            if (mouseYPosition < (pbxFull.Height / 2))
            {
                // Which loop marker is placed is decided inside SetLoopPoint from the mouse
                // buttons held.
                SetLoopPoint(buttons, xClicked);
                // While paused, the update timer is started so the overlays keep repainting during
                // the drag. _pauseTimerAfterDrag records that the timer was started only for the
                // drag, and the mouse-up handler stops it again.
                if (Bass.BASS_ChannelIsActive(_streamFX) == BASSActive.BASS_ACTIVE_PLAYING)
                    _pauseTimerAfterDrag = false;
                else if (Bass.BASS_ChannelIsActive(_streamFX) == BASSActive.BASS_ACTIVE_PAUSED)
                {
                    _pauseTimerAfterDrag = true;
                    _updateTimer.Start();
                }
            }
            // draw the waves and cursors
            DrawWave();
            // Both backgrounds are rebuilt because a new loop point moves markers in both panels.
            DrawWaveZoom();
            // With the timer stopped, nothing else would move the cursors, so the position is read
            // and both overlays are drawn once by hand.
            if (!_updateTimer.Enabled)
            {
                _currentPosition = Bass.BASS_ChannelGetPosition(_streamFX);
                DoUpdateTick();
                DrawWavePosition(_currentPosition, length);
                DrawWavePositionZoom(_currentPosition, length);
            }
            //check for drag events
            if (_BRIDAVANMouseMode == BRIDAVANMouseMode.LeftDrag)
            {
                // Marks the drag as starting on the full panel. DrawWavePositionZoom then skips
                // the shading, which it draws only for drags that start on the zoom panel.
                _dragShadeForFull = true;
                _dragShadeStart = e.X;
                _dragShadeTop = e.Y;
            }
        }

        /// <summary>
        /// Keeps the drag end current for the shading drawn on the next overlay repaint.
        /// </summary>
        private void pbxFull_MouseMove(object sender, MouseEventArgs e)
        {
            // The end is saved on every move, dragging or not. The shading still appears only once
            // _dragShadeStart has been set by a mouse down.
            _dragShadeEnd = e.X;
        }

        /// <summary>
        /// Same tracking as on the full panel. Both panels write the same field.
        /// </summary>
        private void pbxZoom_MouseMove(object sender, MouseEventArgs e)
        {
            _dragShadeEnd = e.X;
        }

        /// <summary>
        /// tidy up on mouse up....
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pbxFull_MouseUp(object sender, MouseEventArgs e)
        {
            // Mouse up matters only when a left drag ends in left-drag mode. Every other release
            // is ignored.
            if (WFFull == null)
                return;
            // if leftdragging deal with it
            if (_BRIDAVANMouseMode == BRIDAVANMouseMode.LeftDrag && (e.Button == MouseButtons.Left))
            {


                // get the position of the mouse cursor

                int mouseXPosition = e.X;
                // The release point follows the same half-height rules as mouse down.
                int mouseYPosition = e.Y;
                MouseButtons buttons = e.Button;
                int eclicks = e.Clicks;
                // for Y positions starting at the top of the form, less than
                // half the height, work with the wavefull form
                if (mouseYPosition < (pbxFull.Height / 2))
                {
                    if (_skipForLoops)
                        Seek(mouseXPosition, mouseYPosition, buttons, eclicks, false, pbxFull, false);
                }
                // otherwise do it with the zoom form...
                else if (mouseYPosition >= (pbxFull.Height / 2))
                {
                    Seek(mouseXPosition, mouseYPosition, buttons, eclicks, false, pbxFull, false);
                }
                // place the loop point
                long length = Bass.BASS_ChannelGetLength(_streamFX);
                // Again maps X across the whole track, as on mouse down.
                long xClicked = WFFull.GetBytePositionFromX(e.X, pbxFull.Width, 0, WFFull.Position2Frames(length));
                if (mouseYPosition < (pbxFull.Height / 2))
                {
                    // The release position always becomes EndLoop, whatever loop point the mouse
                    // down placed.
                    SetLoopPoint(xClicked, Properties.Resources.EndLoop);
                    // Stops the timer that mouse down started for a paused channel, so the paused
                    // display stops ticking.
                    if (Bass.BASS_ChannelIsActive(_streamFX) == BASSActive.BASS_ACTIVE_PAUSED)
                    {
                        _pauseTimerAfterDrag = false;
                        _updateTimer.Stop();
                    }
                    // The -1 values fail the greater-than-zero test in DrawWavePositionZoom, so
                    // the shading disappears on the next repaint.
                    _dragShadeEnd = -1;
                    _dragShadeStart = -1;
                    _dragShadeStartPosition = -1;
                }
                // draw the waves and cursors
                DrawWave();
                DrawWaveZoom();
                // Same one-off cursor refresh as on mouse down, for when the timer is not running.
                if (!_updateTimer.Enabled)
                {
                    _currentPosition = Bass.BASS_ChannelGetPosition(_streamFX);
                    DoUpdateTick();
                    DrawWavePosition(_currentPosition, length);
                    DrawWavePositionZoom(_currentPosition, length);
                }

                //check for drag events
                if (_BRIDAVANMouseMode == BRIDAVANMouseMode.LeftDrag)
                {

                    // Also clears the stored drag top.
                    _dragShadeEnd = -1;
                    _dragShadeStart = -1;
                    _dragShadeTop = -1;
                    _dragShadeStartPosition = -1;
                }
            }
        }
        /// <summary>
        /// Resizing the full panel rebuilds both waveform images at the new sizes.
        /// </summary>
        private void pbxFull_Resize(object sender, EventArgs e)
        {    DrawWave();
            DrawWaveZoom();
        }
        /// <summary>
        /// use the same mouse functions for the other waveform overlay too
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pbxZoom_MouseDown(object sender, MouseEventArgs e)
        {
            // don't do anything unless the POS is active
            if (WFZoom == null)
                return;

            // get the position of the mouse cursor
            int mouseXPosition = e.X;
            // Unlike the full panel, X is mapped only across the visible zoom window (_zoomStart
            // to _zoomEnd). The same pixel therefore means a different byte position after
            // scrolling or zooming.
            int mouseYPosition = e.Y;
            MouseButtons buttons = e.Button;
            int eclicks = e.Clicks;
            // if leftdragging deal with it
            if (_BRIDAVANMouseMode == BRIDAVANMouseMode.LeftDrag && (e.Button == MouseButtons.Right))
            {
                // As on the full panel, a right click during left-drag mode does nothing.
                return;
            }


            // place the loop point
            long xClicked = WFZoom.GetBytePositionFromX(e.X, pbxZoom.Width, _zoomStart, _zoomEnd);

            // for Y positions starting at the top of the form, less than
            // half the height, work with the wavefull form
            long length = Bass.BASS_ChannelGetLength(_streamFX);
            if (mouseYPosition < (pbxZoom.Height / 2))
            {
                SetLoopPoint(buttons, xClicked);
                // Saved so DrawWavePositionZoom can tell whether the drag's start has scrolled off
                // the left of the window (the dragAdj case).
                _dragShadeStartPosition = xClicked;

                // Same pause handling as on the full panel: while paused, the timer runs only for
                // the duration of the drag.
                if (Bass.BASS_ChannelIsActive(_streamFX) == BASSActive.BASS_ACTIVE_PLAYING)
                    _pauseTimerAfterDrag = false;
                else if (Bass.BASS_ChannelIsActive(_streamFX) == BASSActive.BASS_ACTIVE_PAUSED)
                {
                    _pauseTimerAfterDrag = true;
                    _updateTimer.Start();
                }
            }
            // otherwise do it with the zoom form...
            if (mouseYPosition < (pbxZoom.Height / 2))
            {
                // Seeks go straight to the computed byte position, not through Seek with pixel
                // coordinates. The top half still seeks only with _skipForLoops set.
                if (_skipForLoops)
                    SeekToPosition(xClicked);
            }
            else if (mouseYPosition >= (pbxZoom.Height / 2))
            {
                // The bottom half always seeks.
                SeekToPosition(xClicked);
            }
            // draw the waves and cursors
            DrawWave();
            // Both backgrounds are rebuilt because a new loop point moves markers in both panels.
            DrawWaveZoom();
            if (!_updateTimer.Enabled)
            {
                _currentPosition = Bass.BASS_ChannelGetPosition(_streamFX);
                DoUpdateTick();
                DrawWavePosition(_currentPosition, length);
                DrawWavePositionZoom(_currentPosition, length);
            }
            //check for drag events
            if (_BRIDAVANMouseMode == BRIDAVANMouseMode.LeftDrag)
            {
                // Marks the drag as belonging to the zoom panel, which enables the shading in
                // DrawWavePositionZoom.
                _dragShadeForFull = false;
                _dragShadeStart = e.X;
                _dragShadeTop = e.Y;
            }
            // Writes the current window bounds and the total frame count to the console on every
            // click.
            Console.WriteLine("start: " + _zoomStart.ToString() + "   end: " + _zoomEnd.ToString() + "    abs end : " + WFZoom.Position2Frames(Bass.BASS_ChannelGetLength(_streamFX)).ToString());
        }

        /// <summary>
        /// Ends a left drag on the zoom panel: it seeks and places EndLoop at the release point,
        /// then clears the drag state.
        /// </summary>
        private void pbxZoom_MouseUp(object sender, MouseEventArgs e)
        {
            if (WFZoom == null)
                return;
            // if leftdragging deal with it
            if (_BRIDAVANMouseMode == BRIDAVANMouseMode.LeftDrag && (e.Button == MouseButtons.Left))
            {

                // get the position of the mouse cursor
                int mouseXPosition = e.X;
                // The seek rules match mouse down: the top half seeks only with _skipForLoops, the
                // bottom half always.
                int mouseYPosition = e.Y;
                MouseButtons buttons = e.Button;
                int eclicks = e.Clicks;


                // for Y positions starting at the top of the form, less than
                // half the height, work with the wavefull form
                if (mouseYPosition < (pbxZoom.Height / 2))
                {
                    if (_skipForLoops)
                    {
                        // The byte position is held in a float and then cast back to long.
                        float pt = WFZoom.GetBytePositionFromX(e.X, pbxZoom.Width, _zoomStart, _zoomEnd);
                        SeekToPosition((long)pt);
                    }
                }
                // otherwise do it with the zoom form...
                else if (mouseYPosition >= (pbxZoom.Height / 2))
                {
                    float pt = WFZoom.GetBytePositionFromX(e.X, pbxZoom.Width, _zoomStart, _zoomEnd);
                    SeekToPosition((long)pt);
                }
                // place the loop point
                long length = Bass.BASS_ChannelGetLength(_streamFX);
                // The position is recomputed against the current window, which may have scrolled
                // during the drag.
                long xPosition = WFZoom.GetBytePositionFromX(e.X, pbxZoom.Width, _zoomStart, _zoomEnd);
                if (mouseYPosition < (pbxZoom.Height / 2))
                {
                    // The release always sets EndLoop, as on the full panel.
                    SetLoopPoint(xPosition, Properties.Resources.EndLoop);
                    if (Bass.BASS_ChannelIsActive(_streamFX) == BASSActive.BASS_ACTIVE_PAUSED)
                    {
                        // Stops the timer started on mouse down for a paused channel.
                        _pauseTimerAfterDrag = false;
                        _updateTimer.Stop();
                    }
                    // Clearing these to -1 turns off the shading.
                    _dragShadeEnd = -1;
                    _dragShadeStart = -1;
                    _dragShadeStartPosition = -1;
                }

                // draw the waves and cursors
                DrawWave();
                DrawWaveZoom();
                if (!_updateTimer.Enabled)
                {
                    _currentPosition = Bass.BASS_ChannelGetPosition(_streamFX);
                    DoUpdateTick();
                    DrawWavePosition(_currentPosition, length);
                    DrawWavePositionZoom(_currentPosition, length);
                }

                //check for drag events
                if (_BRIDAVANMouseMode == BRIDAVANMouseMode.LeftDrag)
                {

                    _dragShadeEnd = -1;
                    _dragShadeStart = -1;
                    _dragShadeTop = -1;
                    _dragShadeStartPosition = -1;
                }
            }
        }

        /// <summary>
        /// Nothing is redrawn when the zoom panel is resized.
        /// </summary>
        private void pbxZoom_Resize(object sender, EventArgs e)
        {

        }
        #endregion




        /// <summary>
        /// start playing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbtnPlayPause_Click(object sender, EventArgs e)
        {
            // A paused channel resumes from where it stopped. Otherwise Play handles starting
            // playback.
            if (Bass.BASS_ChannelIsActive(_streamFX) == BASSActive.BASS_ACTIVE_PAUSED)
            {
                UnPause();
            }
            else
            {
                Play();
            }
            // The button state is set here as well as inside UnPause, so both branches end in the
            // playing state.
            SetButtonStatePlaying();
        }
        /// <summary>
        /// stop the stream playing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbtnStop_Click(object sender, EventArgs e)
        {
            Stop();
        }
        /// <summary>
        /// The timer is stopped before the channel, so no tick redraws the cursor from a stream
        /// that is being stopped.
        /// </summary>
        private void Stop()
        {
            _updateTimer.Stop();
            Bass.BASS_ChannelStop(_streamFX);
            SetButtonStateNotPlayingButLoaded();
        }
        /// <summary>
        /// pause play
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbtnPause_Click(object sender, EventArgs e)
        {
            Pause();
        }
        /// <summary>
        /// Resumes a paused channel. When count-in is on, CountInDelay runs first with
        /// _countInTime, before the timer and playback start.
        /// </summary>
        private void UnPause()
        {
            if (_countInOn)
            {
                CountInDelay((long)_countInTime);
            }
            // The timer starts before playback so the cursors track the channel as soon as it is
            // running.
            _updateTimer.Start();
            // Passing false continues from the paused position instead of restarting from the
            // beginning.
            Bass.BASS_ChannelPlay(_streamFX, false);
            SetButtonStatePlaying();
        }
        /// <summary>
        /// The timer is stopped first, then the position is saved to _currentPosition and the
        /// channel is paused.
        /// </summary>
        private void Pause()
        {
            _updateTimer.Stop();
            // The position is captured before pausing so the stored value matches where the cursor
            // stopped.
            _currentPosition = Bass.BASS_ChannelGetPosition(_streamFX);
            Bass.BASS_ChannelPause(_streamFX);
            SetButtonStatePaused();
        }
        /// <summary>
        /// zoom the waveform in the zoom panel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbtnZoomIn_Click(object sender, EventArgs e)
        {
            // Zoom-in is shared with any other caller through ZoomIn.
            ZoomIn();
        }
        /// <summary>
        /// zoom out the waveform in the zoom panel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbtnZoomOut_Click(object sender, EventArgs e)
        {
            // Zoom-out is shared with any other caller through ZoomOut.
            ZoomOut();
        }
    }
}
