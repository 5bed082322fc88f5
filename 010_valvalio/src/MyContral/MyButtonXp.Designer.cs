namespace valvalio.MyContral
{
    partial class MyButtonXp
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BackColor = mouseLeaveColor;
            this.FlatAppearance.BorderColor = mouseLeaveBorderColor;
            this.MouseEnter += (s, e) => { status = Status.MouseEnter; BackColor = mouseEnterColor; FlatAppearance.BorderColor = mouseEnterBorderColor; };
            this.MouseLeave += (s, e) => { status = Status.MouseLeave; BackColor = mouseLeaveColor; FlatAppearance.BorderColor = mouseLeaveBorderColor; };
            this.MouseDown += (s, e) => { status = Status.MouseDown; BackColor = mouseDownColor; FlatAppearance.BorderColor = mouseDownBorderColor; };
            this.MouseUp += (s, e) => { status = Status.MouseUp; BackColor = mouseUpColor; FlatAppearance.BorderColor = mouseUpBorderColor; };
        }
    }
}
