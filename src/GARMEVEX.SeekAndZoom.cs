/*
 * Moves the playback position of the BASS stream _streamFX, restarts a loop with an optional
 * pause, starts recording, and sets the zoom window on the WFZoom waveform. The seek methods work
 * on _streamFX alone. ZoomIn, ZoomOut and ZoomSize adjust _zoomDistance, then call Zoom, which
 * centres nothing but anchors the window at the current play position. Zoom and ZoomLoop both fill
 * _zoomStart, _zoomEnd and _zoomStartBytes, set _zoomed and redraw through DrawWaveZoom.
 * SeekToPosition reads _zoomStartBytes, so its result depends on the last zoom.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Dundas.Gauges.WinControl;
using Un4seen.Bass;
using Un4seen.Bass.Misc;
using Un4seen.Bass.AddOn.Enc;
using System.Threading;
using System.Windows.Forms.DataVisualization.Charting;
using DataPoint = System.Windows.Forms.DataVisualization.Charting.DataPoint;

namespace GARMEVEX
{
    public partial class GARMEVEX : Form
    {
        private enum MouseMode
        {
            LeftOnly = 1,
            LeftRight = 2
        }

        private enum BRIDAVANMouseMode
        {
            LeftDrag = 1,
            LeftAndRight = 2
        }

        private enum ButtonState
        {
            NotLoaded = 0,
            Stopped = 1,
            Playing = 2,
            Paused = 3
        }

        private void Seek(int positionX, int positionY, MouseButtons buttonUsed, int clicks, bool checkZoomed, PictureBox pictureBox, bool mouseUpForEnd)
        {
            if (_streamFX == 0) return;

            // The click's fraction of the picture box width scales the stream length in bytes; for
            // example, x 200 on an 800-pixel box seeks to a quarter of the length.
            Bass.BASS_ChannelSetPosition(_streamFX, (long)(Bass.BASS_ChannelGetLength(_streamFX) * ((float)positionX / (float)pictureBox.Width)));
        }

        private void SeekToPosition(long position)
        {
            if (_streamFX == 0) return;
            // When _zoomStartBytes is zero, the position is shifted back by _scrollOffset frames
            // converted to bytes with the waveform's bytes-per-frame.
            if (_zoomStartBytes > 0)
            {
                Bass.BASS_ChannelSetPosition(_streamFX, position);
            }
            else
            {
                Bass.BASS_ChannelSetPosition(_streamFX, (long)(position - _scrollOffset * WFZoom.Wave.bpf));
            }
        }

        private void SeekToStartFromEnd(long StartPosition)
        {
            // The flag blocks re-entry, because DoEvents in the wait loop can let UI events call
            // this method again.
            if (chkLoopDelay.Checked && !_currentlyDelayingLoopToStart)
            {
                long _fromTicks = DateTime.Now.Ticks;
                int _delayedStream = _streamFX;
                Pause();
                Bass.BASS_ChannelSetPosition(_streamFX, StartPosition);
                _currentlyDelayingLoopToStart = true;
                // Ticks are 100-nanosecond units, so _loopDelay is in milliseconds; a value of 500
                // waits until 5,000,000 ticks have passed, checking every 50 ms while still
                // pumping UI messages.
                while (DateTime.Now.Ticks < (_fromTicks + (_loopDelay * 10000L)))
                {
                    Thread.Sleep(50);
                    Application.DoEvents();
                }
                // The update timer restarts before playback resumes, unless the stream was changed
                // or stopped during the wait; the delaying flag is cleared last.
                if (_streamFX == _delayedStream && Bass.BASS_ChannelIsActive(_streamFX) == BASSActive.BASS_ACTIVE_PAUSED)
                {
                    _updateTimer.Start();
                    Bass.BASS_ChannelPlay(_streamFX, false);
                    SetButtonStatePlaying();
                }
                _currentlyDelayingLoopToStart = false;
            }
            else
            {
                Bass.BASS_ChannelSetPosition(_streamFX, StartPosition);
            }            
        }

        private bool Recorder(int handle, IntPtr buffer, int length, IntPtr user) 
        {
            // Under BASS's callback contract, returning false ends the recording.
            return false;
        }

        private void StartRecording()
        {            
            // The delegate is held in a field so it is not garbage-collected while native BASS
            // code still calls it.
            _recorder = new RECORDPROC(Recorder);
            // Records at 44100 Hz in stereo, starting paused, with the encoder handle passed as
            // the callback's user value.
            _recordingHandle = Bass.BASS_RecordStart(44100, 2, BASSFlag.BASS_RECORD_PAUSE, this._recorder, new IntPtr(_encoderHandle));
        }

        private void ZoomIn()
        {
            if (WFZoom == null) return;

            _zoomToLoop = false;
            // Keeps the distance at 1 or above; for example, 1.5 becomes 1 rather than 0.5.
            if (_zoomDistance >= 2)
            {
                _zoomDistance--;
            }
            else
            {
                _zoomDistance = 1;
            }

            if (WFZoom != null) Zoom();
        }

        private void ZoomOut()
        {
            if (WFZoom == null) return;
            
            _zoomToLoop = false;
            // Caps the distance at 100; 99 becomes 100, and 100 stays 100.
            if (_zoomDistance <= 99)
            {
                _zoomDistance++;
            }
            else
            {
                _zoomDistance = 100;
            }

            if (WFZoom != null) Zoom();
        }

        private void ZoomSize(float zoomSize)
        {
            if (WFZoom == null) return;

            _zoomToLoop = false;

            if (WFZoom == null)
            {
                if (zoomSize > 99 || zoomSize < 1)
                {
                    _zoomDistance = 100;
                }
                else
                {
                    _zoomDistance = zoomSize;
                }

                return;
            }
            else
            {
                _zoomDistance = zoomSize;
            }

            Zoom();
        }
        
        private void Zoom()
        {
            if (WFZoom == null) return;
            long _currentPosition = Bass.BASS_ChannelGetPosition(_streamFX);

            _zoomStart = WFZoom.Position2Frames(_currentPosition);
            _zoomStartBytes = WFZoom.Frame2Bytes(_zoomStart);
            // _zoomDistance goes to the double overload of Position2Frames, which takes seconds,
            // so the window spans that many seconds of frames.
            _zoomEnd = _zoomStart + WFZoom.Position2Frames((double)_zoomDistance) - 1;

            // A window running past the last frame is shifted back. With 1000 frames, start 950
            // and a span of 100, the end becomes 999 and the start becomes 900.
            if (_zoomEnd >= WFZoom.Wave.data.Length)
            {
                _zoomEnd = WFZoom.Wave.data.Length - 1;
                _zoomStart = _zoomEnd - WFZoom.Position2Frames((double)_zoomDistance) + 1;
                _zoomStartBytes = WFZoom.Frame2Bytes(_zoomStart);
            }

            _zoomed = true;

            DrawWaveZoom();
        }
                
        private void ZoomLoop()
        {
            if (WFZoom == null) return;

            // The window is widened by _padEnds seconds, converted to bytes, before the start loop
            // marker and after the end loop marker.
            _zoomStart = WFZoom.Position2Frames(WFZoom.GetMarker(Properties.Resources.StartLoop) - Bass.BASS_ChannelSeconds2Bytes(_streamFX,_padEnds));
            _zoomStartBytes = WFZoom.Frame2Bytes(_zoomStart);
            _zoomEnd = Convert.ToInt32(WFZoom.Position2Frames(WFZoom.GetMarker(Properties.Resources.EndLoop) + Bass.BASS_ChannelSeconds2Bytes(_streamFX, _padEnds)));

            // Swapping keeps _zoomStart at or below _zoomEnd when the markers are reversed.
            if (_zoomEnd < _zoomStart)
            {
                int temp = _zoomStart;
                _zoomStart = _zoomEnd;
                _zoomEnd = temp;
                _zoomStartBytes = WFZoom.Frame2Bytes(_zoomStart);
            }
            _zoomDistance = _zoomEnd - _zoomStart;
            _zoomed = true;
            // ZoomIn, ZoomOut and ZoomSize clear this flag, so it holds only until the user next
            // changes the zoom.
            _zoomToLoop = true;
            DrawWaveZoom();
        }
    }
}
