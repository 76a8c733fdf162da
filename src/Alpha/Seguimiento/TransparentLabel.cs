/*
 * Draws text on a control that never paints its own background, so whatever lies behind it shows
 * through. CreateParams adds an extended window style, OnPaintBackground does nothing, and
 * DrawText paints the string with a Graphics from CreateGraphics. DrawText runs from OnPaint and
 * again after each paint message in WndProc. TextAlign and RightToLeft choose the drawing
 * position. Each setter that affects the text recreates the window handle, so the control paints
 * again with the new value.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Alpha.Seguimiento
{
    public class TransparentLabel : System.Windows.Forms.Control
    {
        /// <summary>
        /// Starts at TopLeft, which draws at y = 0 and x = -1 unless RightToLeft is Yes.
        /// </summary>
        private ContentAlignment textAlign = ContentAlignment.TopLeft;

        public TransparentLabel()
        {
            this.TabStop = false;  // no se puede ganar el foco sin un Panel contenedor     
        }
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // OR-ing keeps every extended style the base class already set and only adds this
                // bit.
                cp.ExStyle |= 0x20; // https://msdn.microsoft.com/en-us/library/windows/desktop/ff700543%28v=vs.85%29.aspx?f=255&MSPPError=-2147217396
                //http://stackoverflow.com/questions/322056/c-transparent-control-in-windows-forms 
                return cp;
            }
        }
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // intencionalmente va vacio por que no se quiere que el fonfo sea reescrito   
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            DrawText();
        }

        //http://stackoverflow.com/questions/1389535/c-sharp-highlighting-a-picturebox-during-mouse-hover
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // trap WM_PAINT    
            base.WndProc(ref m);
            // The text is drawn after the base handling, so it lands on top of whatever that paint
            // pass drew.
            if (m.Msg == 0x000F)
            {
                DrawText();
            }
        }

        private void DrawText()
        {
            using (Graphics g = this.CreateGraphics())
            {
                using (SolidBrush brush = new SolidBrush(this.ForeColor))
                {
                    // The measured string size is the basis for both offsets below.
                    SizeF szf = g.MeasureString(this.Text, this.Font);
                    float y = 0;

                    // Top alignments are not listed and keep y = 0. Example: Height 30 and a
                    // 13-pixel-high string give y = 8.5 for Middle and 17 for Bottom.
                    switch (this.textAlign)
                    {
                        case ContentAlignment.MiddleLeft:
                        case ContentAlignment.MiddleCenter:
                        case ContentAlignment.MiddleRight:
                            y = (this.Height - szf.Height) / 2;
                            break;
                        case ContentAlignment.BottomLeft:
                        case ContentAlignment.BottomCenter:
                        case ContentAlignment.BottomRight:
                            y = this.Height - szf.Height;
                            break;
                    }

                    // Only RightToLeft.Yes mirrors the side; No and Inherit keep it. Example:
                    // Width 100 and a 40-pixel-wide string give 30 for Center, and 60 for Right
                    // (or for Left under Yes).
                    float x = -1;
                    switch (this.textAlign)
                    {
                        case ContentAlignment.TopLeft:
                        case ContentAlignment.MiddleLeft:
                        case ContentAlignment.BottomLeft:
                            if (this.RightToLeft == RightToLeft.Yes)
                                x = this.Width - szf.Width;
                            else
                                x = -1;
                            break;
                        case ContentAlignment.TopCenter:
                        case ContentAlignment.MiddleCenter:
                        case ContentAlignment.BottomCenter:
                            x = (this.Width - szf.Width) / 2;
                            break;
                        case ContentAlignment.TopRight:
                        case ContentAlignment.MiddleRight:
                        case ContentAlignment.BottomRight:
                            if (this.RightToLeft == RightToLeft.Yes)
                                x = -1;
                            else
                                x = this.Width - szf.Width;
                            break;
                    }
                    g.DrawString(this.Text, this.Font, brush, x, y);
                }
            }
        }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                // Recreating the handle makes the control paint again, which redraws the text with
                // the new value; the setters below work the same way.
                this.RecreateHandle();
            }
        }

        public override RightToLeft RightToLeft
        {
            get { return base.RightToLeft; }
            set
            {
                base.RightToLeft = value;
                this.RecreateHandle();
            }
        }

        public override Font Font
        {
            get { return base.Font; }
            set
            {
                base.Font = value;
                this.RecreateHandle();
            }
        }

        public ContentAlignment TextAlign
        {
            get { return this.textAlign; }
            set
            {
                this.textAlign = value;
                this.RecreateHandle();
            }
        }

    }
}
