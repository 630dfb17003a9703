/*
 * Implements a horizontal slider control whose thumb position and filled track show an integer
 * value between a minimum and a maximum. Every path that changes the value goes through the Value
 * setter: the add and subtract buttons, dragging the thumb, and clicking the track. The setter
 * clamps the value, moves the thumb and raises Click. The shared field rate (track pixels per unit
 * of value) converts value to pixels and back. The constructor, the MinimumValue and MaximumValue
 * setters and SizeChanged all recompute rate, so it stays in step with the range and the layout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Com.QuariVik.Properties;

namespace Com.QuariVik.Controls
{
    /// <summary>
    ///     滑块，用于在取值范围内显示当前值的位置。
    /// </summary>
    public partial class Slider : UserControl
    {
        /// <summary>
        ///     构造一个滑块实例。
        /// </summary>
        public Slider()
        {
            // Must run first: the rate calculation below reads the designer sizes of pnlBar and
            // pnlSlider. With the designer sizes (74 and 15) and the default range 0 to 100, the
            // usable width is 59 and rate is 0.59.
            this.InitializeComponent();
            _slideWidth = pnlBar.Width - pnlSlider.Width;
            _difference = _maximumValue - minimumValue;
            rate = (double) _slideWidth/_difference;
        }

        /// <summary>
        ///     当滑块的值改变时发生。
        /// </summary>
        public event ClickEventHandler Click;

        /// <summary>
        ///     当滑块被按下时发生。
        /// </summary>
        public event ClickEventHandler MouseDown;

        /// <summary>
        ///     当滑块被释放时发生。
        /// </summary>
        public event ClickEventHandler MouseUp;

        /// <summary>
        ///     滑块的位置。
        /// </summary>
        [Description("滑块的位置。")]
        [Category("Behavior")]
        public int Value
        {
            // The setter keeps _value within minimumValue to _maximumValue.
            get { return _value; }
            set
            {
                // Assigning the current value, or one that clamps to it, does nothing: the thumb
                // does not move and Click is not raised.
                if (_value != Math.Max(minimumValue, Math.Min(value, _maximumValue)))
                {
                    //min~max
                    if (value < minimumValue)
                    {
                        _value = minimumValue;
                    }
                    else if (value > _maximumValue)
                    {
                        _value = _maximumValue;
                    }
                    else
                    {
                        _value = value;
                    }

                    // Maps the value to a pixel offset and rounds it up. For example, with rate
                    // 0.59 and minimum 0, a value of 50 gives 29.5, which becomes 30. The offset
                    // sets both the thumb position and the width of the filled pnlPlan.
                    var tempWidth = rate*(_value - minimumValue);
                    var sliderWidth = (int) Math.Ceiling(tempWidth);
                    sliderWidth = sliderWidth < 0 ? 0 : sliderWidth > _slideWidth ? _slideWidth : sliderWidth;
                    pnlSlider.Location = new Point(sliderWidth, pnlSlider.Location.Y);
                    pnlPlan.Width = sliderWidth;
                    OnClick(new ValueEventArgs(_value));
                }
            }
        }

        /// <summary>
        ///     滑块的位置最大值。
        /// </summary>
        [Description("滑块的位置最大值。")]
        [Category("Behavior")]
        public int MaximumValue
        {
            // Changing the range does not raise Click, even when _value is clamped here.
            get { return _maximumValue; }
            set
            {
                // The maximum always wins: a current value above it is pulled down, and the
                // minimum is lowered to match if needed.
                _maximumValue = value;
                if (_maximumValue < _value)
                {
                    _value = _maximumValue;
                }
                if (_maximumValue < minimumValue)
                {
                    minimumValue = _maximumValue;
                }
                // Recomputes rate and repositions the thumb, because a new range moves the same
                // value to a different pixel offset.
                _slideWidth = pnlBar.Width - pnlSlider.Width;
                _difference = _maximumValue - minimumValue;
                rate = (double) _slideWidth/_difference;
                var tempWidth = rate*(_value - minimumValue);
                var sliderWidth = (int) Math.Ceiling(tempWidth);
                sliderWidth = sliderWidth < 0 ? 0 : sliderWidth > _slideWidth ? _slideWidth : sliderWidth;
                pnlSlider.Location = new Point(sliderWidth, pnlSlider.Location.Y);
                pnlPlan.Width = sliderWidth;
            }
        }

        /// <summary>
        ///     滑块的位置最小值。
        /// </summary>
        [Description("滑块的位置最小值。")]
        [Category("Behavior")]
        public int MinimumValue
        {
            // Mirrors MaximumValue: the new minimum wins, raising the maximum and the current
            // value to it when needed, without raising Click.
            get { return minimumValue; }
            set
            {
                minimumValue = value;
                if (minimumValue > _maximumValue)
                {
                    _maximumValue = minimumValue;
                }
                if (minimumValue > _value)
                {
                    _value = minimumValue;
                }
                _slideWidth = pnlBar.Width - pnlSlider.Width;
                _difference = _maximumValue - minimumValue;
                rate = (double) _slideWidth/_difference;
                var tempWidth = rate*(_value - minimumValue);
                var sliderWidth = (int) Math.Ceiling(tempWidth);
                sliderWidth = sliderWidth < 0 ? 0 : sliderWidth > _slideWidth ? _slideWidth : sliderWidth;
                pnlSlider.Location = new Point(sliderWidth, pnlSlider.Location.Y);
                pnlPlan.Width = sliderWidth;
            }
        }

        /// <summary>
        ///     显示增加按钮。
        /// </summary>
        [Category("Behavior")]
        [Description("显示增加按钮。")]
        public bool ShowAdd
        {
            get { return showAdd; }
            set
            {
                showAdd = value;
                pnlAdd.Visible = showAdd;
            }
        }

        /// <summary>
        ///     显示减少按钮。
        /// </summary>
        [Category("Behavior")]
        [Description("显示减少按钮。")]
        public bool ShowSub
        {
            get { return showSub; }
            set
            {
                if (showSub != value)
                {
                    showSub = value;
                    pnlSub.Visible = showSub;
                }
            }
        }

        /// <summary>
        /// Each handler picks the panel by the Name set in the designer. The add, subtract and
        /// thumb panels get image 2 on enter and on release, image 3 on press, and image 1 on
        /// leave.
        /// </summary>
        private void panel_MouseEnter(object sender, EventArgs e)
        {
            var panel = sender as Panel;
            switch (panel.Name)
            {
                case "pnlAdd":
                    pnlAdd.BackgroundImage = Resources.speed_add2;
                    break;
                case "pnlSub":
                    pnlSub.BackgroundImage = Resources.speed_sub2;
                    break;
                case "pnlSlider":
                    pnlSlider.BackgroundImage = Resources.speed_slider2;
                    break;
            }
        }

        /// <summary>
        /// The add and subtract panels step the value by change (1) through the Value setter before
        /// MouseDown is raised, so handlers see the new value. Pressing the thumb records the
        /// screen cursor position and the thumb's X offset, which the drag in pnlSlider_MouseMove
        /// measures from.
        /// </summary>
        private void panel_MouseDown(object sender, MouseEventArgs e)
        {
            var panel = sender as Panel;
            switch (panel.Name)
            {
                case "pnlAdd":
                    pnlAdd.BackgroundImage = Resources.speed_add3;
                    Value += change;
                    break;
                case "pnlSub":
                    pnlSub.BackgroundImage = Resources.speed_sub3;
                    Value -= change;
                    break;
                case "pnlSlider":
                    pnlSlider.BackgroundImage = Resources.speed_slider3;
                    yPoint = MousePosition;
                    _originX = pnlSlider.Location.X;
                    isSliderDown = true;
                    break;
            }
            OnMouseDown(new ValueEventArgs(_value));
        }

        /// <summary>
        /// Releasing the thumb clears isSliderDown, which stops pnlSlider_MouseMove from changing
        /// the value.
        /// </summary>
        private void panel_MouseUp(object sender, MouseEventArgs e)
        {
            var panel = sender as Panel;
            switch (panel.Name)
            {
                case "pnlAdd":
                    pnlAdd.BackgroundImage = Resources.speed_add2;
                    _add = false;
                    break;
                case "pnlSub":
                    pnlSub.BackgroundImage = Resources.speed_sub2;
                    _sub = false;
                    break;
                case "pnlSlider":
                    pnlSlider.BackgroundImage = Resources.speed_slider2;
                    isSliderDown = false;
                    break;
            }
            OnMouseUp(new ValueEventArgs(_value));
        }

        private void panel_MouseLeave(object sender, EventArgs e)
        {
            var panel = sender as Panel;
            switch (panel.Name)
            {
                case "pnlAdd":
                    pnlAdd.BackgroundImage = Resources.speed_add1;
                    break;
                case "pnlSub":
                    pnlSub.BackgroundImage = Resources.speed_sub1;
                    break;
                case "pnlSlider":
                    pnlSlider.BackgroundImage = Resources.speed_slider1;
                    break;
            }
        }

        /// <summary>
        /// Uses screen coordinates (MousePosition) instead of e.X, because e.X is relative to the
        /// thumb, which moves during the drag. The new offset is the press X offset plus the
        /// cursor's horizontal travel, clamped to 0 to _slideWidth.
        /// </summary>
        private void pnlSlider_MouseMove(object sender, MouseEventArgs e)
        {
            if (isSliderDown)
            {
                Point p = MousePosition;
                int len = p.X - yPoint.X + _originX;
                len = len < 0 ? 0 : len > _slideWidth ? _slideWidth : len;
                // Converts pixels back to a value and rounds up. With rate 0.59, an offset of 30
                // gives 50.85, which becomes 51. A value and its pixel offset therefore need not
                // map back to each other exactly.
                double value = len/rate + minimumValue;
                Value = (int) Math.Ceiling(value);
            }
        }

        /// <summary>
        /// Centers the thumb on the click point. Half the thumb width uses integer division. With
        /// e.X 40 and thumb width 15, (40 - 7) / 0.59 = 55.9, which gives 56. Clicks near the left
        /// edge give negative results, and the Value setter clamps those. The click is reported
        /// through MouseUp.
        /// </summary>
        private void pnlBar_MouseDown(object sender, MouseEventArgs e)
        {
            var value = (e.X - pnlSlider.Width/2)/rate + minimumValue;
            Value = (int) Math.Ceiling(value);
            OnMouseUp(new ValueEventArgs(_value));
        }

        /// <summary>
        /// pnlPlan sits at X 0 inside pnlBar, so its e.X matches pnlBar's coordinates and the same
        /// handler can be reused.
        /// </summary>
        private void pnlPlan_MouseDown(object sender, MouseEventArgs e)
        {
            pnlBar_MouseDown(sender, e);
        }

        /// <summary>
        ///     引发 Click 事件。
        /// </summary>
        /// <param name="e">A System.EventArgs that contains the event data.</param>
        public void OnClick(ValueEventArgs e)
        {
            // Raising Click with no subscribers does nothing. These events hide the inherited
            // Control events of the same names, so subscribers reached through a Slider reference
            // receive ValueEventArgs.
            if (Click != null)
            {
                Click(this, e);
            }
        }

        /// <summary>
        ///     引发 MouseDown 事件。
        /// </summary>
        /// <param name="e">A System.EventArgs that contains the event data.</param>
        public void OnMouseDown(ValueEventArgs e)
        {
            if (MouseDown != null)
            {
                MouseDown(this, e);
            }
        }

        /// <summary>
        ///     引发 MouseUp 事件。
        /// </summary>
        /// <param name="e">A System.EventArgs that contains the event data.</param>
        public void OnMouseUp(ValueEventArgs e)
        {
            if (MouseUp != null)
            {
                MouseUp(this, e);
            }
        }

        /// <summary>
        /// The anchors stretch pnlBar with the control, so rate is recomputed here. The thumb is
        /// not repositioned until the value or the range next changes.
        /// </summary>
        private void Slider_SizeChanged(object sender, EventArgs e)
        {
            _slideWidth = pnlBar.Width - pnlSlider.Width;
            _difference = _maximumValue - minimumValue;
            rate = (double) _slideWidth/_difference;
        }

        #region Fields

        private readonly int change = 1;
        private int _value;
        private int minimumValue;
        /// <summary>
        /// The default range is 0 to 100, starting at value 0.
        /// </summary>
        private int _maximumValue = 100;
        private bool _add;
        private bool _sub;
        private bool isSliderDown;
        /// <summary>
        /// This is the number of pixels the thumb's left edge can travel: the track width minus the
        /// thumb width.
        /// </summary>
        private int _slideWidth;
        private int _difference;
        /// <summary>
        /// This holds pixels per unit of value, _slideWidth / (_maximumValue - minimumValue).
        /// </summary>
        public double rate;
        /// <summary>
        /// This holds the screen cursor position captured when the thumb is pressed.
        /// </summary>
        public Point yPoint;
        public Point nPoint;
        private int _originX;
        private bool showAdd;
        private bool showSub;

        #endregion
    }
}
