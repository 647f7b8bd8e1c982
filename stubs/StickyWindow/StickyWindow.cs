// Stand-in for the window-snapping library (Blue.Windows.StickyWindow): a moved form snaps to screen and form edges.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Blue.Windows
{
	public class StickyWindow
	{
		/// <summary>
		/// The snap gap is fixed, and only moving snaps, not resizing, unlike the library, where
		/// StickGap and snapping on resize can be set.
		/// </summary>
		private const int Gap = 20;
		private static readonly List<Form> forms = new List<Form>();
		private readonly Form form;
		private bool snapping;

		public StickyWindow(Form form)
		{
			this.form = form;
			Register(form);
			form.Move += new EventHandler(this.OnMove);
		}

		public static void RegisterExternalReferenceForm(Form form)
		{
			Register(form);
		}

		private static void Register(Form form)
		{
			if (forms.Contains(form))
				return;
			forms.Add(form);
			form.FormClosed += delegate { forms.Remove(form); };
		}

		private void OnMove(object sender, EventArgs e)
		{
			if (this.snapping || this.form.WindowState != FormWindowState.Normal)
				return;
			Rectangle b = Shown(this.form);
			Rectangle wa = Screen.FromControl(this.form).WorkingArea;
			int dx = Gap + 1, dy = Gap + 1;
			Near(ref dx, wa.Left - b.Left);
			Near(ref dx, wa.Right - b.Right);
			Near(ref dy, wa.Top - b.Top);
			Near(ref dy, wa.Bottom - b.Bottom);
			foreach (Form other in forms)
			{
				if (other == this.form || !other.Visible || other.WindowState != FormWindowState.Normal)
					continue;
				Rectangle o = Shown(other);
				if (b.Top <= o.Bottom + Gap && b.Bottom >= o.Top - Gap)
				{
					Near(ref dx, o.Right - b.Left);
					Near(ref dx, o.Left - b.Right);
					Near(ref dx, o.Left - b.Left);
					Near(ref dx, o.Right - b.Right);
				}
				if (b.Left <= o.Right + Gap && b.Right >= o.Left - Gap)
				{
					Near(ref dy, o.Bottom - b.Top);
					Near(ref dy, o.Top - b.Bottom);
					Near(ref dy, o.Top - b.Top);
					Near(ref dy, o.Bottom - b.Bottom);
				}
			}
			if (dx > Gap) dx = 0;
			if (dy > Gap) dy = 0;
			if (dx == 0 && dy == 0)
				return;
			this.snapping = true;
			this.form.Location = new Point(this.form.Left + dx, this.form.Top + dy);
			this.snapping = false;
		}

		// Without a window manager Mono draws no frame, but counts one in a sizable form's Bounds:
		// what shows on screen is the client area.
		private static Rectangle Shown(Form f)
		{
			return f.RectangleToScreen(f.ClientRectangle);
		}

		private static void Near(ref int best, int d)
		{
			if (Math.Abs(d) <= Gap && Math.Abs(d) < Math.Abs(best))
				best = d;
		}
	}
}
