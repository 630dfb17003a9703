using Common = Com.QuariVik;

namespace Com.Taldaren.NetDvr.Forms
{
    partial class DvrFileBox
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DvrFileBox));
            this.borderPanel1 = new Com.QuariVik.Controls.BorderPanel();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.pnlChannels = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.llblCheckAll = new System.Windows.Forms.LinkLabel();
            this.llblCheckTurn = new System.Windows.Forms.LinkLabel();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.rbtnStartEnd = new System.Windows.Forms.RadioButton();
            this.rbtnFull = new System.Windows.Forms.RadioButton();
            this.dtpEndTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtpStartTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.borderPanel1.SuspendLayout();
            this.pnlChannels.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpStartTime)).BeginInit();
            this.SuspendLayout();
            // borderPanel1
            resources.ApplyResources(this.borderPanel1, "borderPanel1");
            this.borderPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.borderPanel1.Controls.Add(this.btnOK);
            this.borderPanel1.Controls.Add(this.pnlChannels);
            this.borderPanel1.Controls.Add(this.btnCancel);
            this.borderPanel1.Controls.Add(this.labelX2);
            this.borderPanel1.Controls.Add(this.labelX1);
            this.borderPanel1.Controls.Add(this.rbtnStartEnd);
            this.borderPanel1.Controls.Add(this.rbtnFull);
            this.borderPanel1.Controls.Add(this.dtpEndTime);
            this.borderPanel1.Controls.Add(this.dtpStartTime);
            this.borderPanel1.Name = "borderPanel1";
            // btnOK
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnOK.FocusCuesEnabled = false;
            this.btnOK.Name = "btnOK";
            this.btnOK.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // pnlChannels
            resources.ApplyResources(this.pnlChannels, "pnlChannels");
            this.pnlChannels.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlChannels.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlChannels.Controls.Add(this.llblCheckAll);
            this.pnlChannels.Controls.Add(this.llblCheckTurn);
            this.pnlChannels.Name = "pnlChannels";
            this.pnlChannels.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlChannels.Style.BackColorGradientAngle = 90;
            this.pnlChannels.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlChannels.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlChannels.Style.BorderBottomWidth = 1;
            this.pnlChannels.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlChannels.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlChannels.Style.BorderLeftWidth = 1;
            this.pnlChannels.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlChannels.Style.BorderRightWidth = 1;
            this.pnlChannels.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlChannels.Style.BorderTopWidth = 1;
            this.pnlChannels.Style.Class = "";
            this.pnlChannels.Style.CornerDiameter = 4;
            this.pnlChannels.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pnlChannels.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.pnlChannels.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlChannels.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.pnlChannels.StyleMouseDown.Class = "";
            this.pnlChannels.StyleMouseOver.Class = "";
            // llblCheckAll
            resources.ApplyResources(this.llblCheckAll, "llblCheckAll");
            this.llblCheckAll.BackColor = System.Drawing.Color.Transparent;
            this.llblCheckAll.Name = "llblCheckAll";
            this.llblCheckAll.TabStop = true;
            this.llblCheckAll.Click += new System.EventHandler(this.llblCheckAll_Click);
            // llblCheckTurn
            resources.ApplyResources(this.llblCheckTurn, "llblCheckTurn");
            this.llblCheckTurn.BackColor = System.Drawing.Color.Transparent;
            this.llblCheckTurn.Name = "llblCheckTurn";
            this.llblCheckTurn.TabStop = true;
            this.llblCheckTurn.Click += new System.EventHandler(this.llblCheckTurn_Click);
            // btnCancel
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FocusCuesEnabled = false;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            // labelX2
            resources.ApplyResources(this.labelX2, "labelX2");
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Name = "labelX2";
            // labelX1
            resources.ApplyResources(this.labelX1, "labelX1");
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Name = "labelX1";
            // rbtnStartEnd
            resources.ApplyResources(this.rbtnStartEnd, "rbtnStartEnd");
            this.rbtnStartEnd.Name = "rbtnStartEnd";
            this.rbtnStartEnd.UseVisualStyleBackColor = true;
            this.rbtnStartEnd.CheckedChanged += new System.EventHandler(this.rbtnStartEnd_CheckedChanged);
            // rbtnFull
            resources.ApplyResources(this.rbtnFull, "rbtnFull");
            this.rbtnFull.Checked = true;
            this.rbtnFull.Name = "rbtnFull";
            this.rbtnFull.TabStop = true;
            this.rbtnFull.UseVisualStyleBackColor = true;
            // dtpEndTime
            resources.ApplyResources(this.dtpEndTime, "dtpEndTime");
            this.dtpEndTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtpEndTime.ButtonClear.DisplayPosition = ((int)(resources.GetObject("dtpEndTime.ButtonClear.DisplayPosition")));
            this.dtpEndTime.ButtonClear.Image = ((System.Drawing.Image)(resources.GetObject("dtpEndTime.ButtonClear.Image")));
            this.dtpEndTime.ButtonClear.Text = resources.GetString("dtpEndTime.ButtonClear.Text");
            this.dtpEndTime.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("dtpEndTime.ButtonCustom.DisplayPosition")));
            this.dtpEndTime.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("dtpEndTime.ButtonCustom.Image")));
            this.dtpEndTime.ButtonCustom.Text = resources.GetString("dtpEndTime.ButtonCustom.Text");
            this.dtpEndTime.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("dtpEndTime.ButtonCustom2.DisplayPosition")));
            this.dtpEndTime.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject("dtpEndTime.ButtonCustom2.Image")));
            this.dtpEndTime.ButtonCustom2.Text = resources.GetString("dtpEndTime.ButtonCustom2.Text");
            this.dtpEndTime.ButtonDropDown.DisplayPosition = ((int)(resources.GetObject("dtpEndTime.ButtonDropDown.DisplayPosition")));
            this.dtpEndTime.ButtonDropDown.Image = ((System.Drawing.Image)(resources.GetObject("dtpEndTime.ButtonDropDown.Image")));
            this.dtpEndTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtpEndTime.ButtonDropDown.Text = resources.GetString("dtpEndTime.ButtonDropDown.Text");
            this.dtpEndTime.ButtonFreeText.DisplayPosition = ((int)(resources.GetObject("dtpEndTime.ButtonFreeText.DisplayPosition")));
            this.dtpEndTime.ButtonFreeText.Image = ((System.Drawing.Image)(resources.GetObject("dtpEndTime.ButtonFreeText.Image")));
            this.dtpEndTime.ButtonFreeText.Text = resources.GetString("dtpEndTime.ButtonFreeText.Text");
            this.dtpEndTime.Format = DevComponents.Editors.eDateTimePickerFormat.ShortTime;
            this.dtpEndTime.MonthCalendar.AnnuallyMarkedDates = ((System.DateTime[])(resources.GetObject("dtpEndTime.MonthCalendar.AnnuallyMarkedDates")));
            this.dtpEndTime.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtpEndTime.MonthCalendar.BackgroundStyle.Class = "";
            this.dtpEndTime.MonthCalendar.Category = resources.GetString("dtpEndTime.MonthCalendar.Category");
            this.dtpEndTime.MonthCalendar.ClearButtonVisible = true;
            this.dtpEndTime.MonthCalendar.CommandParameter = resources.GetObject("dtpEndTime.MonthCalendar.CommandParameter");
            this.dtpEndTime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtpEndTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpEndTime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtpEndTime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtpEndTime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.dtpEndTime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtpEndTime.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtpEndTime.MonthCalendar.DayNames = ((string[])(resources.GetObject("dtpEndTime.MonthCalendar.DayNames")));
            this.dtpEndTime.MonthCalendar.Description = resources.GetString("dtpEndTime.MonthCalendar.Description");
            this.dtpEndTime.MonthCalendar.DisplayMonth = new System.DateTime(2009, 9, 1, 0, 0, 0, 0);
            this.dtpEndTime.MonthCalendar.MarkedDates = ((System.DateTime[])(resources.GetObject("dtpEndTime.MonthCalendar.MarkedDates")));
            this.dtpEndTime.MonthCalendar.MonthlyMarkedDates = ((System.DateTime[])(resources.GetObject("dtpEndTime.MonthCalendar.MonthlyMarkedDates")));
            this.dtpEndTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtpEndTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpEndTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtpEndTime.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtpEndTime.MonthCalendar.Tag = resources.GetString("dtpEndTime.MonthCalendar.Tag");
            this.dtpEndTime.MonthCalendar.Text = resources.GetString("dtpEndTime.MonthCalendar.Text");
            this.dtpEndTime.MonthCalendar.TodayButtonVisible = true;
            this.dtpEndTime.MonthCalendar.Tooltip = resources.GetString("dtpEndTime.MonthCalendar.Tooltip");
            this.dtpEndTime.MonthCalendar.WeeklyMarkedDays = ((System.DayOfWeek[])(resources.GetObject("dtpEndTime.MonthCalendar.WeeklyMarkedDays")));
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.ValueChanged += new System.EventHandler(this.dateTime_ValueChanged);
            // dtpStartTime
            resources.ApplyResources(this.dtpStartTime, "dtpStartTime");
            this.dtpStartTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtpStartTime.ButtonClear.DisplayPosition = ((int)(resources.GetObject("dtpStartTime.ButtonClear.DisplayPosition")));
            this.dtpStartTime.ButtonClear.Image = ((System.Drawing.Image)(resources.GetObject("dtpStartTime.ButtonClear.Image")));
            this.dtpStartTime.ButtonClear.Text = resources.GetString("dtpStartTime.ButtonClear.Text");
            this.dtpStartTime.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("dtpStartTime.ButtonCustom.DisplayPosition")));
            this.dtpStartTime.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("dtpStartTime.ButtonCustom.Image")));
            this.dtpStartTime.ButtonCustom.Text = resources.GetString("dtpStartTime.ButtonCustom.Text");
            this.dtpStartTime.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("dtpStartTime.ButtonCustom2.DisplayPosition")));
            this.dtpStartTime.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject("dtpStartTime.ButtonCustom2.Image")));
            this.dtpStartTime.ButtonCustom2.Text = resources.GetString("dtpStartTime.ButtonCustom2.Text");
            this.dtpStartTime.ButtonDropDown.DisplayPosition = ((int)(resources.GetObject("dtpStartTime.ButtonDropDown.DisplayPosition")));
            this.dtpStartTime.ButtonDropDown.Image = ((System.Drawing.Image)(resources.GetObject("dtpStartTime.ButtonDropDown.Image")));
            this.dtpStartTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtpStartTime.ButtonDropDown.Text = resources.GetString("dtpStartTime.ButtonDropDown.Text");
            this.dtpStartTime.ButtonFreeText.DisplayPosition = ((int)(resources.GetObject("dtpStartTime.ButtonFreeText.DisplayPosition")));
            this.dtpStartTime.ButtonFreeText.Image = ((System.Drawing.Image)(resources.GetObject("dtpStartTime.ButtonFreeText.Image")));
            this.dtpStartTime.ButtonFreeText.Text = resources.GetString("dtpStartTime.ButtonFreeText.Text");
            this.dtpStartTime.Format = DevComponents.Editors.eDateTimePickerFormat.ShortTime;
            this.dtpStartTime.MonthCalendar.AnnuallyMarkedDates = ((System.DateTime[])(resources.GetObject("dtpStartTime.MonthCalendar.AnnuallyMarkedDates")));
            this.dtpStartTime.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtpStartTime.MonthCalendar.BackgroundStyle.Class = "";
            this.dtpStartTime.MonthCalendar.Category = resources.GetString("dtpStartTime.MonthCalendar.Category");
            this.dtpStartTime.MonthCalendar.ClearButtonVisible = true;
            this.dtpStartTime.MonthCalendar.CommandParameter = resources.GetObject("dtpStartTime.MonthCalendar.CommandParameter");
            this.dtpStartTime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtpStartTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpStartTime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtpStartTime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtpStartTime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.dtpStartTime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtpStartTime.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtpStartTime.MonthCalendar.DayNames = ((string[])(resources.GetObject("dtpStartTime.MonthCalendar.DayNames")));
            this.dtpStartTime.MonthCalendar.Description = resources.GetString("dtpStartTime.MonthCalendar.Description");
            this.dtpStartTime.MonthCalendar.DisplayMonth = new System.DateTime(2009, 9, 1, 0, 0, 0, 0);
            this.dtpStartTime.MonthCalendar.MarkedDates = ((System.DateTime[])(resources.GetObject("dtpStartTime.MonthCalendar.MarkedDates")));
            this.dtpStartTime.MonthCalendar.MonthlyMarkedDates = ((System.DateTime[])(resources.GetObject("dtpStartTime.MonthCalendar.MonthlyMarkedDates")));
            this.dtpStartTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtpStartTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpStartTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtpStartTime.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtpStartTime.MonthCalendar.Tag = resources.GetString("dtpStartTime.MonthCalendar.Tag");
            this.dtpStartTime.MonthCalendar.Text = resources.GetString("dtpStartTime.MonthCalendar.Text");
            this.dtpStartTime.MonthCalendar.TodayButtonVisible = true;
            this.dtpStartTime.MonthCalendar.Tooltip = resources.GetString("dtpStartTime.MonthCalendar.Tooltip");
            this.dtpStartTime.MonthCalendar.WeeklyMarkedDays = ((System.DayOfWeek[])(resources.GetObject("dtpStartTime.MonthCalendar.WeeklyMarkedDays")));
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.ValueChanged += new System.EventHandler(this.dateTime_ValueChanged);
            // DvrFileBox
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Controls.Add(this.borderPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DvrFileBox";
            this.borderPanel1.ResumeLayout(false);
            this.borderPanel1.PerformLayout();
            this.pnlChannels.ResumeLayout(false);
            this.pnlChannels.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpStartTime)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Common.Controls.BorderPanel borderPanel1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtpEndTime;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtpStartTime;
        private System.Windows.Forms.RadioButton rbtnStartEnd;
        private System.Windows.Forms.RadioButton rbtnFull;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.LinkLabel llblCheckAll;
        private System.Windows.Forms.LinkLabel llblCheckTurn;
        private DevComponents.DotNetBar.Controls.GroupPanel pnlChannels;

    }
}
