namespace valvalio.MyContral
{
    partial class MyLtTel
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Size = new System.Drawing.Size(150, 18);
            this.button1.SetBounds(3, 28, 36, 23);
            this.button2.SetBounds(41, 28, 36, 23);
            this.button3.SetBounds(79, 28, 36, 23);
            this.button4.SetBounds(117, 28, 36, 23);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.button1, this.button2, this.button3, this.button4 });
            this.Size = new System.Drawing.Size(158, 56);
        }
    }
}
