// Replaces a control of the WinaeroControls library, which can't be had; written from this
// program's callers.
using System.Drawing;
using System.Windows.Forms;

namespace WinaeroControls
{
    /// <summary>
    /// A caption above a slider with a caption at each end, and a spinner kept in step with the
    /// slider.
    /// </summary>
    public class TrackbarEx : UserControl
    {
        private Label lblCaption = new Label();
        private Label lblMinCaption = new Label();
        private Label lblMaxCaption = new Label();
        private TrackBar trackBar = new TrackBar();
        private NumericUpDown spinner = new NumericUpDown();

        public TrackbarEx()
        {
            this.lblCaption.Dock = DockStyle.Top;
            this.lblMinCaption.Dock = DockStyle.Left;
            this.lblMinCaption.AutoSize = true;
            this.lblMaxCaption.Dock = DockStyle.Right;
            this.lblMaxCaption.AutoSize = true;
            this.spinner.Dock = DockStyle.Right;
            this.trackBar.Dock = DockStyle.Fill;
            this.trackBar.ValueChanged += delegate { this.spinner.Value = this.trackBar.Value; };
            this.spinner.ValueChanged += delegate { this.trackBar.Value = (int)this.spinner.Value; };
            this.Controls.AddRange(new Control[] { this.trackBar, this.lblMinCaption, this.lblMaxCaption, this.spinner, this.lblCaption });
        }

        public string Caption
        {
            get { return this.lblCaption.Text; }
            set { this.lblCaption.Text = value; }
        }

        public string MinCaption
        {
            get { return this.lblMinCaption.Text; }
            set { this.lblMinCaption.Text = value; }
        }

        public string MaxCaption
        {
            get { return this.lblMaxCaption.Text; }
            set { this.lblMaxCaption.Text = value; }
        }

        /// <summary>
        /// Slider and spinner narrow their values into a new range alike, so they stay in step
        /// whichever of MinValue and MaxValue is set first.
        /// </summary>
        public int MinValue
        {
            get { return this.trackBar.Minimum; }
            set
            {
                this.trackBar.Minimum = value;
                this.spinner.Minimum = value;
            }
        }

        public int MaxValue
        {
            get { return this.trackBar.Maximum; }
            set
            {
                this.trackBar.Maximum = value;
                this.spinner.Maximum = value;
            }
        }

        /// <summary>
        /// The slider's position; the spinner follows it.
        /// </summary>
        public int Value
        {
            get { return this.trackBar.Value; }
            set { this.trackBar.Value = value; }
        }

        public int SmallStep
        {
            get { return this.trackBar.SmallChange; }
            set
            {
                this.trackBar.SmallChange = value;
                this.spinner.Increment = value;
            }
        }

        public int BigStep
        {
            get { return this.trackBar.LargeChange; }
            set { this.trackBar.LargeChange = value; }
        }

        public int TickFrequency
        {
            get { return this.trackBar.TickFrequency; }
            set { this.trackBar.TickFrequency = value; }
        }

        public Size SpinnerSize
        {
            get { return this.spinner.Size; }
            set { this.spinner.Size = value; }
        }

        public bool Translated { get; set; }

        public string TranslatorID { get; set; }
    }
}
