/*
 * A user control that stands in for a form's title bar: it shows a title, drags its parent around
 * the screen, and minimizes, maximizes, restores or closes the parent form. Dragging is shared
 * state across three handlers: MouseDown records the cursor and parent positions and sets a flag,
 * MouseMove moves the parent by the cursor's offset while the flag is set, and MouseUp clears it.
 * Maximize clicks and double-clicks both go through SetMaxBoxState, which flips the window state
 * and swaps btnMax's images and tooltip to the resource entries stored for btnNor. InitMaxBoxState
 * applies the same matching without changing the state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Com.QuariVik.Controls
{
    public partial class TitleBar : UserControl
    {
        /// <summary>
        /// 标题。
        /// </summary>
        private string title;

        /// <summary>
        /// 指示鼠标是否处于按下状态。
        /// </summary>
        private bool isMouseDown;

        /// <summary>
        /// 按下鼠标时的鼠标位置。
        /// </summary>
        private Point yPoint;

        /// <summary>
        /// 按下鼠标时父窗体的位置。
        /// </summary>
        private Point yLocation;

        /// <summary>
        /// 标题。
        /// </summary>
        [Description("标题。")]
        [Category("Behavior")]
        public string Title
        {
            get
            {
                return title;
            }
            set
            {
                title = value;
                // The label updates at once, and later repaints keep it.
                this.lblTitle.Text = this.title;
            }
        }

        /// <summary>
        /// 指示是否在标题栏中显示最小化框。
        /// </summary>
        private bool showMinimizeBox = true;
        /// <summary>
        /// 指示是否在标题栏中显示最小化框。
        /// </summary>
        [Description("指示是否在标题栏中显示最小化框。")]
        [Category("Behavior")]
        public bool ShowMinimizeBox
        {
            get
            {
                return this.showMinimizeBox;
            }
            set
            {
                this.showMinimizeBox = value;
                // Hiding the button is the only effect; the parent form's own minimize ability is
                // not touched.
                this.btnMin.Visible = this.showMinimizeBox;
            }
        }

        /// <summary>
        /// 指示是否在标题栏中显示最大化框。
        /// </summary>
        private bool showMaximizeBox = true;
        /// <summary>
        /// 指示是否在标题栏中显示最大化框。
        /// </summary>
        [Description("指示是否在标题栏中显示最小化框。")]
        [Category("Behavior")]
        public bool ShowMaximizeBox
        {
            get
            {
                return this.showMaximizeBox;
            }
            set
            {
                this.showMaximizeBox = value;
                // Besides hiding the button, this flag decides whether double-clicking the bar or
                // label toggles maximize.
                this.btnMax.Visible = this.showMaximizeBox;
            }
        }

        /// <summary>
        /// 指示是否在标题栏中显示关闭框。
        /// </summary>
        private bool showCloseBox = true;
        /// <summary>
        /// 指示是否在标题栏中显示关闭框。
        /// </summary>
        [Description("指示是否在标题栏中显示关闭框。")]
        [Category("Behavior")]
        public bool ShowCloseBox
        {
            get
            {
                return this.showCloseBox;
            }
            set
            {
                this.showCloseBox = value;
                // Only the button's visibility changes here; the parent form can still be closed
                // by other means.
                this.btnClose.Visible = this.showCloseBox;
            }
        }

        public TitleBar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 标题栏按下鼠标时触发的方法。
        /// </summary>
        private void TitleBar_MouseDown(object sender, MouseEventArgs e)
        {
            // Control.MousePosition is in screen coordinates, so the drag works the same whether
            // the bar or the label raised the event; the designer wires both to these handlers.
            yPoint = Control.MousePosition;
            // The parent's starting location is kept so each move is computed from the drag start,
            // which keeps rounding or missed events from accumulating.
            yLocation = this.Parent.Location;
            this.isMouseDown = true;
        }
        /// <summary>
        /// 移动鼠标时触发的方法。
        /// </summary>
        private void TitleBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.isMouseDown)
            {
                Point movePoint = Control.MousePosition;
                // New location is start location plus cursor offset: pressed at (500,300) with the
                // parent at (100,50), moving the cursor to (520,310) puts the parent at (120,60).
                this.Parent.Location = new Point(movePoint.X - yPoint.X + yLocation.X, movePoint.Y - yPoint.Y + yLocation.Y);
            }
        }
        /// <summary>
        /// 释放鼠标时触发的方法。
        /// </summary>
        private void TitleBar_MouseUp(object sender, MouseEventArgs e)
        {
            // Clearing the flag stops MouseMove from moving the parent until the next MouseDown.
            this.isMouseDown = false;
        }

        /// <summary>
        /// 点击最小化按钮时触发的方法。
        /// </summary>
        private void btnMin_Click(object sender, EventArgs e)
        {
            (this.Parent as Form).WindowState = FormWindowState.Minimized;
        }
        /// <summary>
        /// 点击最大化按钮时触发的方法。
        /// </summary>
        private void btnMax_Click(object sender, EventArgs e)
        {
            this.SetMaxBoxState();
        }
        /// <summary>
        /// 点击关闭按钮时触发的方法。
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            (this.Parent as Form).Close();
        }

        /// <summary>
        /// 重绘标题栏时触发的方法。
        /// </summary>
        private void TitleBar_Paint(object sender, PaintEventArgs e)
        {
            // The label is refreshed on every repaint: the value set through Title, or the parent
            // form's Text while Title is null.
            this.lblTitle.Text = this.title ?? (this.Parent as Form).Text;
        }

        /// <summary>
        /// 双击标题栏时触发的方法。
        /// </summary>
        private void TitleBar_DoubleClick(object sender, EventArgs e)
        {
            // With the maximize box hidden, double-clicks leave the window state alone.
            if (this.showMaximizeBox)
            {
                this.SetMaxBoxState();
            }
        }
        /// <summary>
        /// The label covers part of the bar, so it needs its own double-click handler to give the
        /// same behaviour as the bar.
        /// </summary>
        private void lblTitle_DoubleClick(object sender, EventArgs e)
        {
            if (this.showMaximizeBox)
            {
                this.SetMaxBoxState();
            }
        }

        /// <summary>
        /// 设置最大化框的状态。
        /// </summary>
        private void SetMaxBoxState()
        {
            // The resource set is the one InitializeComponent applied; the "btnNor.*" keys hold
            // the restore images and tooltip while "btnMax.*" hold the maximize ones.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TitleBar));
            // A minimized parent matches neither branch, so nothing changes in that state.
            if ((this.Parent as Form).WindowState == FormWindowState.Maximized)
            {
                (this.Parent as Form).WindowState = FormWindowState.Normal;
                this.btnMax.HoverImage = resources.GetObject("btnMax.HoverImage") as Image;
                this.btnMax.Image = resources.GetObject("btnMax.Image") as Image;
                this.btnMax.PressedImage = resources.GetObject("btnMax.PressedImage") as Image;
                this.btnMax.Tooltip = resources.GetObject("btnMax.Tooltip") as string;
            }
            else if ((this.Parent as Form).WindowState == FormWindowState.Normal)
            {
                (this.Parent as Form).WindowState = FormWindowState.Maximized;
                // While maximized, btnMax shows the restore look taken from btnNor's resources, so
                // btnNor itself needs no click handler.
                this.btnMax.HoverImage = resources.GetObject("btnNor.HoverImage") as Image;
                this.btnMax.Image = resources.GetObject("btnNor.Image") as Image;
                this.btnMax.PressedImage = resources.GetObject("btnNor.PressedImage") as Image;
                this.btnMax.Tooltip = resources.GetObject("btnNor.Tooltip") as string;
            }
        }
        /// <summary>
        /// 初始化最大化框的状态。
        /// </summary>
        public void InitMaxBoxState()
        {
            // Call this once the parent has its initial WindowState, for example a form that opens
            // maximized, so the button's look matches it; the state itself is never changed here.
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(TitleBar));
            if ((this.Parent as Form).WindowState == FormWindowState.Maximized)
            {
                this.btnMax.HoverImage = resources.GetObject("btnNor.HoverImage") as Image;
                this.btnMax.Image = resources.GetObject("btnNor.Image") as Image;
                this.btnMax.PressedImage = resources.GetObject("btnNor.PressedImage") as Image;
                this.btnMax.Tooltip = resources.GetObject("btnNor.Tooltip") as string;
            }
            else if ((this.Parent as Form).WindowState == FormWindowState.Normal)
            {
                this.btnMax.HoverImage = resources.GetObject("btnMax.HoverImage") as Image;
                this.btnMax.Image = resources.GetObject("btnMax.Image") as Image;
                this.btnMax.PressedImage = resources.GetObject("btnMax.PressedImage") as Image;
                this.btnMax.Tooltip = resources.GetObject("btnMax.Tooltip") as string;
            }
        }
    }
}
