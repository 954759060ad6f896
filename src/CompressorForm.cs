/*
 * Shows audio compressor (AGC) settings as sliders, LEDs and labels, and passes each change made
 * on a wired slider to an IFormAdministrator when the mouse button is released over it. Public
 * properties let the owner push values into the controls and read them back, and show the current
 * gain as text. The target gain control is stored inverted: slider position p stands for setting 7
 * - p, both when reading and when writing. Closing the form notifies the administrator.
 */
namespace BriveNia
{
    using Iocomp.Classes;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;
    using System.Windows;
    public class CompressorForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Receives every setting change sent from the mouse-up handlers, and the closing notice;
        /// it is set only by the one-argument constructor.
        /// </summary>
        private readonly IFormAdministrator FrmMy;

        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Button buttonResetFlags;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label labelAGCgain;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private Iocomp.Instrumentation.Standard.Led ledNoiseThresholdFlag;
        private Iocomp.Instrumentation.Standard.Led ledAGCSaturationFlag;
        private Iocomp.Instrumentation.Standard.Led ledADCSaturationFlag;
        private GroupBox groupBox3;
        private Iocomp.Instrumentation.Standard.SwitchSlider switchSliderSignalHysteresis;
        private Iocomp.Instrumentation.Standard.SwitchSlider switchSliderTargetGain;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private Iocomp.Instrumentation.Standard.SwitchSlider switchSliderNoiseHysteresis;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Iocomp.Instrumentation.Standard.SwitchSlider switchSliderNoiseThreshold;
        private Iocomp.Instrumentation.Standard.Slider sliderMaxGain;
        private GroupBox groupBox;
        private GroupBox groupBox7;
        private Iocomp.Instrumentation.Standard.Slider sliderSignalDebounce;
        private GroupBox groupBox8;
        private Iocomp.Instrumentation.Standard.Slider sliderNoiseDebounce;
        private GroupBox groupBox9;
        private Iocomp.Instrumentation.Standard.Slider sliderAttackTime;
        private GroupBox groupBox10;
        private Iocomp.Instrumentation.Standard.SwitchSlider switchSliderAttackMult;
        private GroupBox groupBox11;
        private Iocomp.Instrumentation.Standard.Slider sliderDecayTime;
        private GroupBox groupBox12;
        private Iocomp.Instrumentation.Standard.SwitchSlider switchSliderDecayMult;

        private System.ComponentModel.IContainer components = null;

        public CompressorForm( IFormAdministrator FrmMy )
        {
            this.FrmMy = FrmMy;
            // Creates and wires every control; until this runs the slider and label fields are
            // null, so the properties below cannot be used.
            this.InitializeComponent();
        }

        public CompressorForm()
        {
        }

        /// <summary>
        /// Shows the text exactly as given, with no formatting or checking.
        /// </summary>
        public String AGCActualGain
        {
            set { labelAGCgain.Text = value; }
            get { return labelAGCgain.Text; }
        }

        /// <summary>
        /// Writes straight to the slider's integer value; the slider's scale span is set to 58 in
        /// InitializeComponent.
        /// </summary>
        public Int32 AGCMaxGain
        {
            set { sliderMaxGain.Value.AsInteger = value; }
            get { return sliderMaxGain.Value.AsInteger; }
        }

        /// <summary>
        /// Setting v moves the slider to position 7 - v, e.g. 2 goes to position 5; a value outside
        /// 0 to 7 matches no case and leaves the slider where it was.
        /// </summary>
        public Int32 AGCTargetGain
        {
            set
            {
                switch ( value )
                {
                    case 0x00:
                        switchSliderTargetGain.Value.AsInteger = 0x07;
                        break;
                    case 0x01:
                        switchSliderTargetGain.Value.AsInteger = 0x06;
                        break;
                    case 0x02:
                        switchSliderTargetGain.Value.AsInteger = 0x05;
                        break;
                    case 0x03:
                        switchSliderTargetGain.Value.AsInteger = 0x04;
                        break;
                    case 0x04:
                        switchSliderTargetGain.Value.AsInteger = 0x03;
                        break;
                    case 0x05:
                        switchSliderTargetGain.Value.AsInteger = 0x02;
                        break;
                    case 0x06:
                        switchSliderTargetGain.Value.AsInteger = 0x01;
                        break;
                    case 0x07:
                        switchSliderTargetGain.Value.AsInteger = 0x00;
                        break;
                }
            }
            // Inverts the position the same way the setter does, so a set followed by a get
            // returns the same value for 0 to 7.
            get { return 0x07 - switchSliderTargetGain.Value.AsInteger; }
        }

        public Int32 AGCAttackTime
        {
            set { sliderAttackTime.Value.AsInteger = value; }
            get { return sliderAttackTime.Value.AsInteger; }
        }

        /// <summary>
        /// The value is the slider index 0 to 7, not the multiplier its label shows: index n is
        /// labelled 2 to the power n, e.g. index 3 shows 8.
        /// </summary>
        public Int32 AGCAttackTimeMult
        {
            set { switchSliderAttackMult.Value.AsInteger = value; }
            get { return switchSliderAttackMult.Value.AsInteger; }
        }

        public Int32 AGCDecayTime
        {
            set { sliderDecayTime.Value.AsInteger = value; }
            get { return sliderDecayTime.Value.AsInteger; }
        }

        public Int32 AGCDecayTimeMult
        {
            set { switchSliderDecayMult.Value.AsInteger = value; }
            get { return switchSliderDecayMult.Value.AsInteger; }
        }

        private void buttonReset_Click( object sender, System.EventArgs e )
        {
        }

        /// <summary>
        /// Same inversion as the AGCTargetGain setter: position 0, the first item labelled -24dBFS,
        /// sends 7, and position 7 (-5.5dBFS) sends 0. A position outside 0 to 7 leaves targetGain
        /// at 0.
        /// </summary>
        private void switchSliderTargetGain_MouseUp( object sender, MouseEventArgs e )
        {
            Int32 targetGain = 0x00;
            switch ( switchSliderTargetGain.Value.AsInteger )
            {
                case 0x00:
                    targetGain = 0x07;
                    break;
                case 0x01:
                    targetGain = 0x06;
                    break;
                case 0x02:
                    targetGain = 0x05;
                    break;
                case 0x03:
                    targetGain = 0x04;
                    break;
                case 0x04:
                    targetGain = 0x03;
                    break;
                case 0x05:
                    targetGain = 0x02;
                    break;
                case 0x06:
                    targetGain = 0x01;
                    break;
                case 0x07:
                    targetGain = 0x00;
                    break;
            }
            FrmMy.AGC_SetTargetGain( targetGain );
        }

        /// <summary>
        /// Values go to the administrator only when the mouse button is released over the control,
        /// so one drag produces one update.
        /// </summary>
        private void sliderMaxGain_MouseUp( object sender, MouseEventArgs e )
        {
            FrmMy.AGC_SetMaxGain( sliderMaxGain.Value.AsInteger );
        }

        private void sliderAttackTime_MouseUp( object sender, MouseEventArgs e )
        {
            FrmMy.AGC_SetAttackTime( sliderAttackTime.Value.AsInteger );
        }

        private void switchSliderAttackMult_MouseUp( object sender, MouseEventArgs e )
        {
            FrmMy.AGC_SetAttackTimeMult( switchSliderAttackMult.Value.AsInteger );
        }

        /// <summary>
        /// Runs before the form closes; e.Cancel is left unset, so this handler never stops the
        /// close.
        /// </summary>
        private void CompressorForm_FormClosing( object sender, FormClosingEventArgs e )
        {
            FrmMy.AGC_FormClosed();
        }

        private void CompressorForm_FormClosed( object sender, FormClosedEventArgs e )
        {
        }

        private void sliderDecayTime_MouseUp( object sender, MouseEventArgs e )
        {
            FrmMy.AGC_SetDecayTime( sliderDecayTime.Value.AsInteger );
        }

        /// <summary>
        /// Sends the index 0 to 7, as with the attack multiplier, not the labelled value.
        /// </summary>
        private void switchSliderDecayMult_MouseUp( object sender, MouseEventArgs e )
        {
            FrmMy.AGC_SetDecayTimeMult( switchSliderDecayMult.Value.AsInteger );
        }

        /// <summary>
        /// components is disposed only on an explicit Dispose call and only when it has been
        /// created.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( this.components != null ) )
            {
                this.components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Each Iocomp control is configured between LoadingBegin and LoadingEnd, and layout of the
        /// form and group boxes is suspended until the end. The order in which discrete items are
        /// added fixes their index, the first being position 0. Six sliders get MouseUp handlers
        /// and the reset button gets its Click handler; the hysteresis, noise threshold and
        /// debounce controls get no handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            ScaleDiscreetItem scaleDiscreetItem = new ScaleDiscreetItem();
            ScaleDiscreetItem scaleDiscreetItem2 = new ScaleDiscreetItem();
            ScaleDiscreetItem scaleDiscreetItem3 = new ScaleDiscreetItem();
            ScaleDiscreetItem scaleDiscreetItem4 = new ScaleDiscreetItem();
            ScaleDiscreetItem scaleDiscreetItem5 = new ScaleDiscreetItem();
            ScaleDiscreetItem scaleDiscreetItem6 = new ScaleDiscreetItem();
            ScaleDiscreetItem scaleDiscreetItem7 = new ScaleDiscreetItem();
            ScaleDiscreetItem scaleDiscreetItem8 = new ScaleDiscreetItem();
            ScaleDiscreetItem scaleDiscreetItem9 = new ScaleDiscreetItem();
            ScaleDiscreetItem scaleDiscreetItem10 = new ScaleDiscreetItem();
            ScaleDiscreetItem scaleDiscreetItem11 = new ScaleDiscreetItem();
            ScaleDiscreetItem scaleDiscreetItem12 = new ScaleDiscreetItem();
            ScaleDiscreetItem scaleDiscreetItem13 = new ScaleDiscreetItem();
            ScaleDiscreetItem scaleDiscreetItem14 = new ScaleDiscreetItem();
            ScaleDiscreetItem scaleDiscreetItem15 = new ScaleDiscreetItem();
            ScaleDiscreetItem scaleDiscreetItem16 = new ScaleDiscreetItem();
            ScaleDiscreetItem scaleDiscreetItem17 = new ScaleDiscreetItem();
            ScaleDiscreetItem scaleDiscreetItem18 = new ScaleDiscreetItem();
            ScaleDiscreetItem scaleDiscreetItem19 = new ScaleDiscreetItem();
            ScaleDiscreetItem scaleDiscreetItem20 = new ScaleDiscreetItem();
            ScaleDiscreetItem scaleDiscreetItem21 = new ScaleDiscreetItem();
            ScaleDiscreetItem scaleDiscreetItem22 = new ScaleDiscreetItem();
            ScaleDiscreetItem scaleDiscreetItem23 = new ScaleDiscreetItem();
            ScaleDiscreetItem scaleDiscreetItem24 = new ScaleDiscreetItem();
            ScaleDiscreetItem scaleDiscreetItem25 = new ScaleDiscreetItem();
            ScaleDiscreetItem scaleDiscreetItem26 = new ScaleDiscreetItem();
            ScaleDiscreetItem scaleDiscreetItem27 = new ScaleDiscreetItem();
            ScaleDiscreetItem scaleDiscreetItem28 = new ScaleDiscreetItem();
            ScaleDiscreetItem scaleDiscreetItem29 = new ScaleDiscreetItem();
            ScaleDiscreetItem scaleDiscreetItem30 = new ScaleDiscreetItem();
            ScaleDiscreetItem scaleDiscreetItem31 = new ScaleDiscreetItem();
            ScaleDiscreetItem scaleDiscreetItem32 = new ScaleDiscreetItem();
            ScaleDiscreetItem scaleDiscreetItem33 = new ScaleDiscreetItem();
            ScaleDiscreetItem scaleDiscreetItem34 = new ScaleDiscreetItem();
            ScaleDiscreetItem scaleDiscreetItem35 = new ScaleDiscreetItem();
            ScaleDiscreetItem scaleDiscreetItem36 = new ScaleDiscreetItem();
            ScaleDiscreetItem scaleDiscreetItem37 = new ScaleDiscreetItem();
            ScaleDiscreetItem scaleDiscreetItem38 = new ScaleDiscreetItem();
            ScaleDiscreetItem scaleDiscreetItem39 = new ScaleDiscreetItem();
            ScaleDiscreetItem scaleDiscreetItem40 = new ScaleDiscreetItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( BriveNia.CompressorForm ) );
            this.label26 = new System.Windows.Forms.Label();
            this.buttonResetFlags = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.labelAGCgain = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.ledNoiseThresholdFlag = new Iocomp.Instrumentation.Standard.Led();
            this.ledAGCSaturationFlag = new Iocomp.Instrumentation.Standard.Led();
            this.ledADCSaturationFlag = new Iocomp.Instrumentation.Standard.Led();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.switchSliderSignalHysteresis = new Iocomp.Instrumentation.Standard.SwitchSlider();
            this.switchSliderTargetGain = new Iocomp.Instrumentation.Standard.SwitchSlider();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.switchSliderNoiseHysteresis = new Iocomp.Instrumentation.Standard.SwitchSlider();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.switchSliderNoiseThreshold = new Iocomp.Instrumentation.Standard.SwitchSlider();
            this.sliderMaxGain = new Iocomp.Instrumentation.Standard.Slider();
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.sliderSignalDebounce = new Iocomp.Instrumentation.Standard.Slider();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.sliderNoiseDebounce = new Iocomp.Instrumentation.Standard.Slider();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.sliderAttackTime = new Iocomp.Instrumentation.Standard.Slider();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.switchSliderAttackMult = new Iocomp.Instrumentation.Standard.SwitchSlider();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.sliderDecayTime = new Iocomp.Instrumentation.Standard.Slider();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.switchSliderDecayMult = new Iocomp.Instrumentation.Standard.SwitchSlider();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.SuspendLayout();
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.label26.Location = new System.Drawing.Point( 12, 9 );
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size( 228, 20 );
            this.label26.TabIndex = 163;
            this.label26.Text = "Audio Compressor Settings";
            // 
            // buttonResetFlags
            // 
            this.buttonResetFlags.Location = new System.Drawing.Point( 43, 233 );
            this.buttonResetFlags.Name = "buttonResetFlags";
            this.buttonResetFlags.Size = new System.Drawing.Size( 75, 23 );
            this.buttonResetFlags.TabIndex = 164;
            this.buttonResetFlags.Text = "Reset";
            this.buttonResetFlags.UseVisualStyleBackColor = true;
            this.buttonResetFlags.Click += new System.EventHandler( this.buttonReset_Click );
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point( 15, 58 );
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size( 57, 13 );
            this.label28.TabIndex = 168;
            this.label28.Text = "AGC Gain:";
            // 
            // labelAGCgain
            // 
            this.labelAGCgain.AutoSize = true;
            this.labelAGCgain.Location = new System.Drawing.Point( 83, 58 );
            this.labelAGCgain.Name = "labelAGCgain";
            this.labelAGCgain.Size = new System.Drawing.Size( 27, 13 );
            this.labelAGCgain.TabIndex = 169;
            this.labelAGCgain.Text = "gain";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point( 15, 101 );
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size( 93, 13 );
            this.label30.TabIndex = 170;
            this.label30.Text = "Noise Thresh Flag";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point( 15, 144 );
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size( 103, 13 );
            this.label31.TabIndex = 171;
            this.label31.Text = "AGC Saturation Flag";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point( 15, 187 );
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size( 103, 13 );
            this.label32.TabIndex = 172;
            this.label32.Text = "ADC Saturation Flag";
            // 
            // ledNoiseThresholdFlag
            // 
            ( (Iocomp.Classes.ControlBase)this.ledNoiseThresholdFlag ).LoadingBegin();
            ( (Iocomp.Classes.Indicator)this.ledNoiseThresholdFlag.Indicator ).ColorActive = System.Drawing.Color.Red;
            ( (Iocomp.Classes.Indicator)this.ledNoiseThresholdFlag.Indicator ).ColorInactive = System.Drawing.Color.DarkRed;
            this.ledNoiseThresholdFlag.Location = new System.Drawing.Point( 123, 97 );
            this.ledNoiseThresholdFlag.Name = "ledNoiseThresholdFlag";
            ( (Iocomp.Classes.ControlBase)this.ledNoiseThresholdFlag ).Size = new System.Drawing.Size( 20, 20 );
            ( (Iocomp.Classes.ControlBase)this.ledNoiseThresholdFlag ).LoadingEnd();
            // 
            // ledAGCSaturationFlag
            // 
            ( (Iocomp.Classes.ControlBase)this.ledAGCSaturationFlag ).LoadingBegin();
            ( (Iocomp.Classes.Indicator)this.ledAGCSaturationFlag.Indicator ).ColorActive = System.Drawing.Color.Red;
            ( (Iocomp.Classes.Indicator)this.ledAGCSaturationFlag.Indicator ).ColorInactive = System.Drawing.Color.DarkRed;
            this.ledAGCSaturationFlag.Location = new System.Drawing.Point( 123, 140 );
            this.ledAGCSaturationFlag.Name = "ledAGCSaturationFlag";
            ( (Iocomp.Classes.ControlBase)this.ledAGCSaturationFlag ).Size = new System.Drawing.Size( 20, 20 );
            ( (Iocomp.Classes.ControlBase)this.ledAGCSaturationFlag ).LoadingEnd();
            // 
            // ledADCSaturationFlag
            // 
            ( (Iocomp.Classes.ControlBase)this.ledADCSaturationFlag ).LoadingBegin();
            ( (Iocomp.Classes.Indicator)this.ledADCSaturationFlag.Indicator ).ColorActive = System.Drawing.Color.Red;
            ( (Iocomp.Classes.Indicator)this.ledADCSaturationFlag.Indicator ).ColorInactive = System.Drawing.Color.DarkRed;
            this.ledADCSaturationFlag.Location = new System.Drawing.Point( 123, 183 );
            this.ledADCSaturationFlag.Name = "ledADCSaturationFlag";
            ( (Iocomp.Classes.ControlBase)this.ledADCSaturationFlag ).Size = new System.Drawing.Size( 20, 20 );
            ( (Iocomp.Classes.ControlBase)this.ledADCSaturationFlag ).LoadingEnd();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add( this.switchSliderSignalHysteresis );
            this.groupBox3.Location = new System.Drawing.Point( 120, 349 );
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size( 86, 291 );
            this.groupBox3.TabIndex = 177;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Signal Hysteresis";
            // 
            // switchSliderSignalHysteresis
            // 
            ( (Iocomp.Classes.ControlBase)this.switchSliderSignalHysteresis ).LoadingBegin();
            scaleDiscreetItem.Text = "Off";
            scaleDiscreetItem2.Text = ".5dB";
            scaleDiscreetItem3.Text = "1.0 dB";
            scaleDiscreetItem4.Text = "1.5 dB";
            this.switchSliderSignalHysteresis.Items.Add( scaleDiscreetItem );
            this.switchSliderSignalHysteresis.Items.Add( scaleDiscreetItem2 );
            this.switchSliderSignalHysteresis.Items.Add( scaleDiscreetItem3 );
            this.switchSliderSignalHysteresis.Items.Add( scaleDiscreetItem4 );
            this.switchSliderSignalHysteresis.Location = new System.Drawing.Point( 2, 40 );
            this.switchSliderSignalHysteresis.Name = "switchSliderSignalHysteresis";
            ( (Iocomp.Classes.ControlBase)this.switchSliderSignalHysteresis ).Size = new System.Drawing.Size( 73, 245 );
            this.switchSliderSignalHysteresis.TabIndex = 178;
            ( (Iocomp.Classes.ControlBase)this.switchSliderSignalHysteresis ).LoadingEnd();
            // 
            // switchSliderTargetGain
            // 
            ( (Iocomp.Classes.ControlBase)this.switchSliderTargetGain ).LoadingBegin();
            scaleDiscreetItem5.Text = "-24dBFS";
            scaleDiscreetItem6.Text = "-20.0dBFS";
            scaleDiscreetItem7.Text = "-17.0dBFS";
            scaleDiscreetItem8.Text = "-14.0dBFS";
            scaleDiscreetItem9.Text = "-12.0dBFS";
            scaleDiscreetItem10.Text = "-10.0dBFS";
            scaleDiscreetItem11.Text = "-8.0dBFS";
            scaleDiscreetItem12.Text = "-5.5dBFS";
            this.switchSliderTargetGain.Items.Add( scaleDiscreetItem5 );
            this.switchSliderTargetGain.Items.Add( scaleDiscreetItem6 );
            this.switchSliderTargetGain.Items.Add( scaleDiscreetItem7 );
            this.switchSliderTargetGain.Items.Add( scaleDiscreetItem8 );
            this.switchSliderTargetGain.Items.Add( scaleDiscreetItem9 );
            this.switchSliderTargetGain.Items.Add( scaleDiscreetItem10 );
            this.switchSliderTargetGain.Items.Add( scaleDiscreetItem11 );
            this.switchSliderTargetGain.Items.Add( scaleDiscreetItem12 );
            this.switchSliderTargetGain.Location = new System.Drawing.Point( 6, 19 );
            this.switchSliderTargetGain.Name = "switchSliderTargetGain";
            ( (Iocomp.Classes.ControlBase)this.switchSliderTargetGain ).Size = new System.Drawing.Size( 94, 266 );
            this.switchSliderTargetGain.TabIndex = 178;
            this.switchSliderTargetGain.MouseUp += new System.Windows.Forms.MouseEventHandler( this.switchSliderTargetGain_MouseUp );
            ( (Iocomp.Classes.ControlBase)this.switchSliderTargetGain ).LoadingEnd();
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add( this.switchSliderTargetGain );
            this.groupBox4.Location = new System.Drawing.Point( 10, 52 );
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size( 118, 291 );
            this.groupBox4.TabIndex = 179;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Target Gain";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add( this.switchSliderNoiseHysteresis );
            this.groupBox5.Location = new System.Drawing.Point( 307, 349 );
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size( 85, 291 );
            this.groupBox5.TabIndex = 179;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Noise Hysteresis";
            // 
            // switchSliderNoiseHysteresis
            // 
            ( (Iocomp.Classes.ControlBase)this.switchSliderNoiseHysteresis ).LoadingBegin();
            scaleDiscreetItem13.Text = "Off";
            scaleDiscreetItem14.Text = "1.0dB";
            scaleDiscreetItem15.Text = "2.0dB";
            scaleDiscreetItem16.Text = "4.0dB";
            this.switchSliderNoiseHysteresis.Items.Add( scaleDiscreetItem13 );
            this.switchSliderNoiseHysteresis.Items.Add( scaleDiscreetItem14 );
            this.switchSliderNoiseHysteresis.Items.Add( scaleDiscreetItem15 );
            this.switchSliderNoiseHysteresis.Items.Add( scaleDiscreetItem16 );
            this.switchSliderNoiseHysteresis.Location = new System.Drawing.Point( 2, 40 );
            this.switchSliderNoiseHysteresis.Name = "switchSliderNoiseHysteresis";
            ( (Iocomp.Classes.ControlBase)this.switchSliderNoiseHysteresis ).Size = new System.Drawing.Size( 70, 245 );
            this.switchSliderNoiseHysteresis.TabIndex = 178;
            ( (Iocomp.Classes.ControlBase)this.switchSliderNoiseHysteresis ).LoadingEnd();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add( this.label28 );
            this.groupBox1.Controls.Add( this.labelAGCgain );
            this.groupBox1.Controls.Add( this.label30 );
            this.groupBox1.Controls.Add( this.label31 );
            this.groupBox1.Controls.Add( this.ledADCSaturationFlag );
            this.groupBox1.Controls.Add( this.label32 );
            this.groupBox1.Controls.Add( this.ledAGCSaturationFlag );
            this.groupBox1.Controls.Add( this.ledNoiseThresholdFlag );
            this.groupBox1.Controls.Add( this.buttonResetFlags );
            this.groupBox1.Location = new System.Drawing.Point( 493, 349 );
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size( 158, 291 );
            this.groupBox1.TabIndex = 180;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Flags";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add( this.switchSliderNoiseThreshold );
            this.groupBox2.Location = new System.Drawing.Point( 10, 349 );
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size( 104, 291 );
            this.groupBox2.TabIndex = 180;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Noise Threshold";
            // 
            // switchSliderNoiseThreshold
            // 
            ( (Iocomp.Classes.ControlBase)this.switchSliderNoiseThreshold ).LoadingBegin();
            scaleDiscreetItem17.Text = "-90dB";
            scaleDiscreetItem18.Text = "-88dB";
            scaleDiscreetItem19.Text = "-86dB";
            scaleDiscreetItem20.Text = "-84dB";
            scaleDiscreetItem21.Text = "-82dB";
            scaleDiscreetItem22.Text = "-80dB";
            scaleDiscreetItem23.Text = "-78dB";
            scaleDiscreetItem24.Text = "-76dB";
            this.switchSliderNoiseThreshold.Items.Add( scaleDiscreetItem17 );
            this.switchSliderNoiseThreshold.Items.Add( scaleDiscreetItem18 );
            this.switchSliderNoiseThreshold.Items.Add( scaleDiscreetItem19 );
            this.switchSliderNoiseThreshold.Items.Add( scaleDiscreetItem20 );
            this.switchSliderNoiseThreshold.Items.Add( scaleDiscreetItem21 );
            this.switchSliderNoiseThreshold.Items.Add( scaleDiscreetItem22 );
            this.switchSliderNoiseThreshold.Items.Add( scaleDiscreetItem23 );
            this.switchSliderNoiseThreshold.Items.Add( scaleDiscreetItem24 );
            this.switchSliderNoiseThreshold.Location = new System.Drawing.Point( 6, 19 );
            this.switchSliderNoiseThreshold.Name = "switchSliderNoiseThreshold";
            ( (Iocomp.Classes.ControlBase)this.switchSliderNoiseThreshold ).Size = new System.Drawing.Size( 71, 266 );
            this.switchSliderNoiseThreshold.TabIndex = 178;
            ( (Iocomp.Classes.ControlBase)this.switchSliderNoiseThreshold ).LoadingEnd();
            // 
            // sliderMaxGain
            // 
            ( (Iocomp.Classes.ControlBase)this.sliderMaxGain ).LoadingBegin();
            this.sliderMaxGain.Location = new System.Drawing.Point( 6, 19 );
            this.sliderMaxGain.Name = "sliderMaxGain";
            ( (Iocomp.Classes.ScaleRange)this.sliderMaxGain.ScaleRange ).Span = 58;
            ( (Iocomp.Classes.ControlBase)this.sliderMaxGain ).Size = new System.Drawing.Size( 58, 266 );
            this.sliderMaxGain.TabIndex = 181;
            this.sliderMaxGain.MouseUp += new System.Windows.Forms.MouseEventHandler( this.sliderMaxGain_MouseUp );
            ( (Iocomp.Classes.ControlBase)this.sliderMaxGain ).LoadingEnd();
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add( this.sliderMaxGain );
            this.groupBox.Location = new System.Drawing.Point( 134, 52 );
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size( 89, 291 );
            this.groupBox.TabIndex = 182;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "Max Gain";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add( this.sliderSignalDebounce );
            this.groupBox7.Location = new System.Drawing.Point( 212, 349 );
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size( 89, 291 );
            this.groupBox7.TabIndex = 183;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Signal Debounce Time";
            // 
            // sliderSignalDebounce
            // 
            ( (Iocomp.Classes.ControlBase)this.sliderSignalDebounce ).LoadingBegin();
            this.sliderSignalDebounce.Location = new System.Drawing.Point( 6, 40 );
            this.sliderSignalDebounce.Name = "sliderSignalDebounce";
            ( (Iocomp.Classes.ScaleRange)this.sliderSignalDebounce.ScaleRange ).Span = 32;
            ( (Iocomp.Classes.ControlBase)this.sliderSignalDebounce ).Size = new System.Drawing.Size( 58, 245 );
            this.sliderSignalDebounce.TabIndex = 181;
            ( (Iocomp.Classes.ControlBase)this.sliderSignalDebounce ).LoadingEnd();
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add( this.sliderNoiseDebounce );
            this.groupBox8.Location = new System.Drawing.Point( 398, 349 );
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size( 89, 291 );
            this.groupBox8.TabIndex = 184;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Noise Debounce Time";
            // 
            // sliderNoiseDebounce
            // 
            ( (Iocomp.Classes.ControlBase)this.sliderNoiseDebounce ).LoadingBegin();
            this.sliderNoiseDebounce.Location = new System.Drawing.Point( 6, 40 );
            this.sliderNoiseDebounce.Name = "sliderNoiseDebounce";
            ( (Iocomp.Classes.ScaleRange)this.sliderNoiseDebounce.ScaleRange ).Span = 32;
            ( (Iocomp.Classes.ControlBase)this.sliderNoiseDebounce ).Size = new System.Drawing.Size( 58, 245 );
            this.sliderNoiseDebounce.TabIndex = 181;
            ( (Iocomp.Classes.ControlBase)this.sliderNoiseDebounce ).LoadingEnd();
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add( this.sliderAttackTime );
            this.groupBox9.Location = new System.Drawing.Point( 229, 52 );
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size( 89, 291 );
            this.groupBox9.TabIndex = 184;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Attack Time (ADC Word Clocks)";
            // 
            // sliderAttackTime
            // 
            ( (Iocomp.Classes.ControlBase)this.sliderAttackTime ).LoadingBegin();
            this.sliderAttackTime.Location = new System.Drawing.Point( 6, 40 );
            this.sliderAttackTime.Name = "sliderAttackTime";
            ( (Iocomp.Classes.ScaleRange)this.sliderAttackTime.ScaleRange ).Span = 32;
            ( (Iocomp.Classes.ControlBase)this.sliderAttackTime ).Size = new System.Drawing.Size( 58, 245 );
            this.sliderAttackTime.TabIndex = 181;
            this.sliderAttackTime.MouseUp += new System.Windows.Forms.MouseEventHandler( this.sliderAttackTime_MouseUp );
            ( (Iocomp.Classes.ControlBase)this.sliderAttackTime ).LoadingEnd();
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add( this.switchSliderAttackMult );
            this.groupBox10.Location = new System.Drawing.Point( 324, 52 );
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size( 86, 291 );
            this.groupBox10.TabIndex = 179;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Attack Time Multiplier";
            // 
            // switchSliderAttackMult
            // 
            ( (Iocomp.Classes.ControlBase)this.switchSliderAttackMult ).LoadingBegin();
            scaleDiscreetItem25.Text = "1";
            scaleDiscreetItem26.Text = "2";
            scaleDiscreetItem27.Text = "4";
            scaleDiscreetItem28.Text = "8";
            scaleDiscreetItem29.Text = "16";
            scaleDiscreetItem30.Text = "32";
            scaleDiscreetItem31.Text = "64";
            scaleDiscreetItem32.Text = "128";
            this.switchSliderAttackMult.Items.Add( scaleDiscreetItem25 );
            this.switchSliderAttackMult.Items.Add( scaleDiscreetItem26 );
            this.switchSliderAttackMult.Items.Add( scaleDiscreetItem27 );
            this.switchSliderAttackMult.Items.Add( scaleDiscreetItem28 );
            this.switchSliderAttackMult.Items.Add( scaleDiscreetItem29 );
            this.switchSliderAttackMult.Items.Add( scaleDiscreetItem30 );
            this.switchSliderAttackMult.Items.Add( scaleDiscreetItem31 );
            this.switchSliderAttackMult.Items.Add( scaleDiscreetItem32 );
            this.switchSliderAttackMult.Location = new System.Drawing.Point( 2, 40 );
            this.switchSliderAttackMult.Name = "switchSliderAttackMult";
            ( (Iocomp.Classes.ControlBase)this.switchSliderAttackMult ).Size = new System.Drawing.Size( 60, 245 );
            this.switchSliderAttackMult.TabIndex = 178;
            this.switchSliderAttackMult.MouseUp += new System.Windows.Forms.MouseEventHandler( this.switchSliderAttackMult_MouseUp );
            ( (Iocomp.Classes.ControlBase)this.switchSliderAttackMult ).LoadingEnd();
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add( this.sliderDecayTime );
            this.groupBox11.Location = new System.Drawing.Point( 416, 52 );
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size( 89, 291 );
            this.groupBox11.TabIndex = 185;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Decay Time (ADC Word Clocks)";
            // 
            // sliderDecayTime
            // 
            ( (Iocomp.Classes.ControlBase)this.sliderDecayTime ).LoadingBegin();
            this.sliderDecayTime.Location = new System.Drawing.Point( 6, 40 );
            this.sliderDecayTime.Name = "sliderDecayTime";
            ( (Iocomp.Classes.ScaleRange)this.sliderDecayTime.ScaleRange ).Span = 32;
            ( (Iocomp.Classes.ControlBase)this.sliderDecayTime ).Size = new System.Drawing.Size( 58, 245 );
            this.sliderDecayTime.TabIndex = 181;
            this.sliderDecayTime.MouseUp += new System.Windows.Forms.MouseEventHandler( this.sliderDecayTime_MouseUp );
            ( (Iocomp.Classes.ControlBase)this.sliderDecayTime ).LoadingEnd();
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add( this.switchSliderDecayMult );
            this.groupBox12.Location = new System.Drawing.Point( 515, 52 );
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size( 86, 291 );
            this.groupBox12.TabIndex = 180;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Decay Time Multiplier";
            // 
            // switchSliderDecayMult
            // 
            ( (Iocomp.Classes.ControlBase)this.switchSliderDecayMult ).LoadingBegin();
            scaleDiscreetItem33.Text = "1";
            scaleDiscreetItem34.Text = "2";
            scaleDiscreetItem35.Text = "4";
            scaleDiscreetItem36.Text = "8";
            scaleDiscreetItem37.Text = "16";
            scaleDiscreetItem38.Text = "32";
            scaleDiscreetItem39.Text = "64";
            scaleDiscreetItem40.Text = "128";
            this.switchSliderDecayMult.Items.Add( scaleDiscreetItem33 );
            this.switchSliderDecayMult.Items.Add( scaleDiscreetItem34 );
            this.switchSliderDecayMult.Items.Add( scaleDiscreetItem35 );
            this.switchSliderDecayMult.Items.Add( scaleDiscreetItem36 );
            this.switchSliderDecayMult.Items.Add( scaleDiscreetItem37 );
            this.switchSliderDecayMult.Items.Add( scaleDiscreetItem38 );
            this.switchSliderDecayMult.Items.Add( scaleDiscreetItem39 );
            this.switchSliderDecayMult.Items.Add( scaleDiscreetItem40 );
            this.switchSliderDecayMult.Location = new System.Drawing.Point( 2, 40 );
            this.switchSliderDecayMult.Name = "switchSliderDecayMult";
            ( (Iocomp.Classes.ControlBase)this.switchSliderDecayMult ).Size = new System.Drawing.Size( 60, 245 );
            this.switchSliderDecayMult.TabIndex = 178;
            this.switchSliderDecayMult.MouseUp += new System.Windows.Forms.MouseEventHandler( this.switchSliderDecayMult_MouseUp );
            ( (Iocomp.Classes.ControlBase)this.switchSliderDecayMult ).LoadingEnd();
            // 
            // CompressorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 676, 658 );
            this.Controls.Add( this.groupBox12 );
            this.Controls.Add( this.groupBox11 );
            this.Controls.Add( this.groupBox10 );
            this.Controls.Add( this.groupBox9 );
            this.Controls.Add( this.groupBox8 );
            this.Controls.Add( this.groupBox7 );
            this.Controls.Add( this.groupBox );
            this.Controls.Add( this.groupBox2 );
            this.Controls.Add( this.groupBox1 );
            this.Controls.Add( this.groupBox5 );
            this.Controls.Add( this.groupBox4 );
            this.Controls.Add( this.groupBox3 );
            this.Controls.Add( this.label26 );
            this.Icon = ( (System.Drawing.Icon)( resources.GetObject( "$this.Icon" ) ) );
            this.Name = "CompressorForm";
            this.Text = "Compressor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.CompressorForm_FormClosing );
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler( this.CompressorForm_FormClosed );
            this.groupBox3.ResumeLayout( false );
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout( false );
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout( false );
            this.groupBox5.PerformLayout();
            this.groupBox1.ResumeLayout( false );
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout( false );
            this.groupBox2.PerformLayout();
            this.groupBox.ResumeLayout( false );
            this.groupBox.PerformLayout();
            this.groupBox7.ResumeLayout( false );
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout( false );
            this.groupBox8.PerformLayout();
            this.groupBox9.ResumeLayout( false );
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout( false );
            this.groupBox10.PerformLayout();
            this.groupBox11.ResumeLayout( false );
            this.groupBox11.PerformLayout();
            this.groupBox12.ResumeLayout( false );
            this.groupBox12.PerformLayout();
            this.ResumeLayout( false );
            this.PerformLayout();

        }

    }
}
