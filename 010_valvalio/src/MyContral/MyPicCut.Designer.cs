namespace valvalio.MyContral
{
    partial class MyPicCut
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DoubleBuffered = true;
            this.MouseDown += (s, e) => { isDrawing = true; isSelected = false; selectRect = new System.Drawing.Rectangle(e.Location, System.Drawing.Size.Empty); };
            this.MouseMove += (s, e) => { if (isDrawing) { selectRect.Width = e.X - selectRect.X; selectRect.Height = e.Y - selectRect.Y; Invalidate(); } };
            this.MouseUp += (s, e) =>
            {
                // The selection of the shown picture (BackgroundImage, drawn unscaled at 0,0) becomes RunImage.
                isDrawing = false;
                sourceImage = BackgroundImage;
                isSelected = sourceImage != null && selectRect.Width > 0 && selectRect.Height > 0;
                if (!isSelected) return;
                RunImage = new System.Drawing.Bitmap(selectRect.Width, selectRect.Height);
                using (var g = System.Drawing.Graphics.FromImage(RunImage))
                    g.DrawImage(sourceImage, new System.Drawing.Rectangle(System.Drawing.Point.Empty, selectRect.Size), selectRect, System.Drawing.GraphicsUnit.Pixel);
            };
            this.Paint += (s, e) => { if (selectRect.Width > 0 && selectRect.Height > 0) e.Graphics.DrawRectangle(redPen, selectRect); };
        }
    }
}
