/*
 * A Panel that paints no background and adds an extended window style, so whatever lies behind it
 * stays visible.
 */
using System.Windows.Forms;

namespace RENTAFEN
{
    public class TransparentPanel : Panel
    {

        private double opacity;

        public TransparentPanel()
        {
            // Transparent Panel
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint, true);
        }


        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // 0x20 is WS_EX_TRANSPARENT, added to the window's existing extended styles.
                cp.ExStyle |= 0x20;
                return cp;
            }
        }

        /// <summary>
        /// Leaving out the base call means no background fill erases what is behind the panel.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // Don't call base class method
        }
    }
 }
