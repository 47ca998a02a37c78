/*
 * Draws an image on a control whose own background is never painted, so whatever lies behind it
 * shows through. The constructor allows a transparent back color, OnPaintBackground does nothing,
 * and CreateParams adds an extended window style bit. OnPaint then either fits the image, centered
 * and with its aspect ratio kept, or draws it at full size.
 */
using System.Resources;

namespace ImageViewer
{
/// <summary>
/// Controle que habilita para o WinForm a utilização de plano de fundo transparente das supras 
/// </summary>
public class Pic_Trans_E2R : System.Windows.Forms.Control
{
    private System.Drawing.Image _Image;
    public System.Drawing.Image Image
    {
        get { return this._Image; }
        set { this._Image = value; }
    }

	
    private bool _autoscale = true;
    public Pic_Trans_E2R()
    {
        this.SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor | System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
        this.BackColor = System.Drawing.Color.Transparent;
    }

	
    /// <summary>
    /// Left empty so no background fill covers what is behind the control.
    /// </summary>
    protected override void OnPaintBackground(System.Windows.Forms.PaintEventArgs e)
    {
    }

	
    public System.Windows.Forms.PictureBoxSizeMode SizeMode {get;set;}
    public bool AutoScale
    {
        get { return _autoscale; }
        set { _autoscale = value; }
    }

	
    protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
    {
        base.OnPaint(e);
        if (_Image != null)
        {
            if (this._autoscale)
            {
				System.Drawing.Rectangle ScaleRectangle = new System.Drawing.Rectangle();
				// The smaller ratio makes the whole image fit: a 200x100 image in a 100x100 client
				// gives min(0.5, 1) = 0.5, so a 100x50 rectangle at (0, 25).
				float Scale = System.Math.Min(ClientRectangle.Width / (float)(this.Image.Size.Width), ClientRectangle.Height / (float)(this.Image.Size.Height));
				ScaleRectangle.Width = (int)(this.Image.Size.Width * Scale);
				ScaleRectangle.Height = (int)(this.Image.Size.Height * Scale);
				ScaleRectangle.X = (ClientRectangle.Width - ScaleRectangle.Width) / 2;
				ScaleRectangle.Y = (ClientRectangle.Height - ScaleRectangle.Height) / 2;
				//Scale
				e.Graphics.DrawImage(_Image, ScaleRectangle);
            }
            else
            {
                // Drawn at its own size from the top-left corner, so any overflow is clipped by
                // the client area.
                e.Graphics.DrawImage(_Image, new System.Drawing.Point(0, 0));
            }

        }

    }


    protected override System.Windows.Forms.CreateParams CreateParams
    {
        get
        {
            System.Windows.Forms.CreateParams cp = base.CreateParams;
            // ORs in one extended style bit and keeps the base bits.
            cp.ExStyle = cp.ExStyle | 0x20;
            return cp;
        }
    }

}
}
