using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public partial class MainForm : Form
{
	/// <summary>
	/// Builds every control with layout suspended until the end; only MainTimer starts enabled.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
		BitRotator rotator = new BitRotator(3011665465u);

		this.saveDialogAlpha = new SaveFileDialog();
		this.cwsOpenDialog = new OpenFileDialog();
		this.openDialogBravo = new OpenFileDialog();
		this.saveDialogBravo = new SaveFileDialog();
		this.openDialogCharlie = new OpenFileDialog();
		this.openDialogDelta = new OpenFileDialog();
		this.openDialogEcho = new OpenFileDialog();
		this.colorDialogOne = new ColorDialog();
		this.colorDialogTwo = new ColorDialog();
		this.colorDialogThree = new ColorDialog();
		this.colorDialogFour = new ColorDialog();
		this.colorDialogFive = new ColorDialog();
		this.colorDialogSix = new ColorDialog();
		this.colorDialogSeven = new ColorDialog();
		this.colorDialogEight = new ColorDialog();
		this.colorDialogNine = new ColorDialog();
		this.ColorPicker = new ColorDialog();
		this.timerOne = new Timer(this.components);
		this.timerTwo = new Timer(this.components);
		this.timerThree = new Timer(this.components);
		this.timerFour = new Timer(this.components);
		this.timerFive = new Timer(this.components);
		this.MainTimer = new Timer(this.components);
		this.toolTipAlpha = new ToolTip(this.components);
		this.toolTipBravo = new ToolTip(this.components);
		this.statusStrip = new StatusStrip();
		this.statusLabelA = new ToolStripStatusLabel();
		this.statusLabelB = new ToolStripStatusLabel();
		this.statusLabelC = new ToolStripStatusLabel();
		this.statusLabelD = new ToolStripStatusLabel();
		this.statusLabelE = new ToolStripStatusLabel();
		this.groupBoxAlpha = new GroupBox();
		this.groupBoxBravo = new GroupBox();
		this.groupBoxFoxtrot = new GroupBox();
		this.groupBoxGolf = new GroupBox();
		this.groupBoxIndia = new GroupBox();
		this.buttonAlpha = new Button();
		this.buttonBravo = new Button();
		this.buttonDelta = new Button();
		this.buttonEcho = new Button();
		this.buttonFoxtrot = new Button();
		this.buttonGolf = new Button();
		this.buttonHotel = new Button();
		this.buttonIndia = new Button();
		this.buttonJuliet = new Button();
		this.buttonLima = new Button();
		this.buttonMike = new Button();
		this.buttonNovember = new Button();
		this.buttonOscar = new Button();
		this.buttonPapa = new Button();
		this.buttonQuebec = new Button();
		this.buttonRomeo = new Button();
		this.buttonSierra = new Button();
		this.buttonTango = new Button();
		this.checkBoxAlpha = new CheckBox();
		this.checkBoxBravo = new CheckBox();
		this.checkBoxCharlie = new CheckBox();
		this.checkBoxDelta = new CheckBox();
		this.checkBoxJuliet = new CheckBox();
		this.checkBoxLima = new CheckBox();
		this.checkBoxMike = new CheckBox();
		this.textBoxAlpha = new TextBox();
		this.textBoxBravo = new TextBox();
		this.textBoxCharlie = new TextBox();
		this.textBoxDelta = new TextBox();
		this.textBoxEcho = new TextBox();
		this.textBoxFoxtrot = new TextBox();
		this.textBoxGolf = new TextBox();
		this.labelAlpha = new Label();
		this.labelBravo = new Label();
		this.labelCharlie = new Label();
		this.labelDelta = new Label();
		this.labelEcho = new Label();
		this.labelFoxtrot = new Label();
		this.labelGolf = new Label();
		this.labelHotel = new Label();
		this.labelIndia = new Label();
		this.labelJuliet = new Label();
		this.labelKilo = new Label();
		this.labelLima = new Label();
		this.labelMike = new Label();
		this.labelNovember = new Label();
		this.labelOscar = new Label();
		this.labelPapa = new Label();
		this.labelQuebec = new Label();
		this.labelRomeo = new Label();
		this.rimSizeTrack = new TrackBar();
		this.trackBarCharlie = new TrackBar();
		this.trackBarEcho = new TrackBar();
		this.trackBarFoxtrot = new TrackBar();
		this.trackBarGolf = new TrackBar();
		this.trackBarHotel = new TrackBar();

		this.groupBoxAlpha.SuspendLayout();
		this.groupBoxBravo.SuspendLayout();
		this.groupBoxFoxtrot.SuspendLayout();
		this.groupBoxGolf.SuspendLayout();
		this.groupBoxIndia.SuspendLayout();
		this.statusStrip.SuspendLayout();
		((ISupportInitialize)this.rimSizeTrack).BeginInit();
		((ISupportInitialize)this.trackBarCharlie).BeginInit();
		((ISupportInitialize)this.trackBarEcho).BeginInit();
		((ISupportInitialize)this.trackBarFoxtrot).BeginInit();
		((ISupportInitialize)this.trackBarGolf).BeginInit();
		((ISupportInitialize)this.trackBarHotel).BeginInit();
		this.SuspendLayout();

		this.saveDialogAlpha.Filter = "Custom Wheel Shop|*.cws";
		this.cwsOpenDialog.Filter = "Custom Wheel Shop|*.cws";
		this.openDialogBravo.Filter = "Wheels Pos|*.wpos";
		this.saveDialogBravo.Filter = "Wheels Pos|*.wpos";
		this.openDialogCharlie.Filter = "LFS Rim|*.cem";
		this.openDialogDelta.Filter = "LFS Rim|*.cem";
		this.openDialogEcho.Filter = "LFS Rim|*.cem";
		this.colorDialogSeven.AnyColor = true;

		this.timerOne.Interval = 1;
		this.timerOne.Tick += new EventHandler(this.TimerOneTick);
		this.timerTwo.Interval = 1;
		this.timerTwo.Tick += new EventHandler(this.TimerTwoTick);
		this.timerThree.Interval = 1;
		this.timerThree.Tick += new EventHandler(this.TimerThreeTick);
		this.timerFour.Interval = 1;
		this.timerFour.Tick += new EventHandler(this.TimerFourTick);
		this.timerFive.Interval = 1;
		this.timerFive.Tick += new EventHandler(this.TimerFiveTick);
		this.MainTimer.Interval = 2;
		this.MainTimer.Enabled = true;
		this.MainTimer.Tick += new EventHandler(this.MainTimerTick);

		this.statusStrip.BackColor = SystemColors.Control;
		this.statusStrip.Items.AddRange(new ToolStripItem[]
		{
			this.statusLabelD,
			this.statusLabelE
		});
		this.statusStrip.Location = new Point(0, Module1.az<int>(2234116039u ^ rotator.jc(2, 1853357153u)));
		this.statusStrip.Name = "statusStrip1";
		this.statusStrip.Size = new Size(Module1.az<int>(618694612u ^ rotator.jc(10, 1019401685u)), Module1.bd<int>(469373358u ^ rotator.jc(6, 909367744u)));
		this.statusStrip.TabIndex = Module1.bc<int>(47439776u ^ rotator.jc(8, 2596755123u));
		this.statusStrip.Text = "statusStrip1";

		this.statusLabelA.Name = "toolStripStatusLabel1";
		this.statusLabelA.Size = new Size(0, Module1.az<int>(1397244381u ^ rotator.jc(8, 2269470313u)));

		this.statusLabelB.Name = "toolStripStatusLabel2";
		this.statusLabelB.Size = new Size(0, Module1.az<int>(3708280545u ^ rotator.jc(5, 3847054576u)));

		this.statusLabelC.Name = "toolStripStatusLabel3";
		this.statusLabelC.Size = new Size(Module1.bc<int>(3825275677u ^ rotator.jc(2, 2367259702u)), Module1.bb<int>(3590942941u ^ rotator.jc(10, 2660472844u)));
		this.statusLabelC.Text = "toolStripStatusLabel3";

		this.statusLabelD.Name = "toolStripStatusLabel4";
		this.statusLabelD.Size = new Size(Module1.az<int>(3044452009u ^ rotator.jc(1, 3439124808u)), Module1.bd<int>(421124600u ^ rotator.jc(10, 1568251738u)));
		this.statusLabelD.Text = "toolStripStatusLabel4";

		this.statusLabelE.Name = "toolStripStatusLabel5";
		this.statusLabelE.Size = new Size(Module1.az<int>(1406633105u ^ rotator.jc(0, 3596130377u)), Module1.bb<int>(3313724647u ^ rotator.jc(8, 1298104877u)));
		this.statusLabelE.Text = "             ";

		this.groupBoxAlpha.Controls.Add(this.buttonBravo);
		this.groupBoxAlpha.Controls.Add(this.buttonJuliet);
		this.groupBoxAlpha.FlatStyle = FlatStyle.Flat;
		this.groupBoxAlpha.Location = new Point(Module1.ba<int>(1584557924u ^ rotator.jc(4, 4213319294u)), Module1.ba<int>(1584557924u ^ rotator.jc(4, 2190297517u)));
		this.groupBoxAlpha.Name = "groupBox1";
		this.groupBoxAlpha.Size = new Size(Module1.ba<int>(910832262u ^ rotator.jc(2, 4290334672u)), Module1.bc<int>(1820966778u ^ rotator.jc(6, 1695144699u)));
		this.groupBoxAlpha.TabIndex = Module1.bb<int>(2953940895u ^ rotator.jc(4, 3900862889u));
		this.groupBoxAlpha.TabStop = false;
		this.groupBoxAlpha.Text = "Front";

		this.buttonBravo.FlatStyle = FlatStyle.Flat;
		this.buttonBravo.Location = new Point(1, Module1.ba<int>(2827304337u ^ rotator.jc(2, 3522590106u)));
		this.buttonBravo.Name = "button1";
		this.buttonBravo.Size = new Size(Module1.az<int>(4060008038u ^ rotator.jc(6, 1562189904u)), Module1.bb<int>(3036274275u ^ rotator.jc(9, 1871089377u)));
		this.buttonBravo.TabIndex = 1;
		this.buttonBravo.Text = "Top";
		this.buttonBravo.TextAlign = (ContentAlignment)Module1.bb<int>(2352324029u ^ rotator.jc(4, 2011112488u));
		this.buttonBravo.UseVisualStyleBackColor = true;
		this.buttonBravo.Click += new EventHandler(this.FrontTopClick);

		this.buttonJuliet.FlatStyle = FlatStyle.Flat;
		this.buttonJuliet.Location = new Point(Module1.bb<int>(2525428363u ^ rotator.jc(10, 248602445u)), Module1.bb<int>(2609353168u ^ rotator.jc(1, 1987729970u)));
		this.buttonJuliet.Name = "button4";
		this.buttonJuliet.Size = new Size(Module1.ba<int>(876750342u ^ rotator.jc(9, 49096274u)), Module1.bc<int>(1608138161u ^ rotator.jc(0, 2865566979u)));
		this.buttonJuliet.TabIndex = 2;
		this.buttonJuliet.Text = "Side";
		this.buttonJuliet.TextAlign = (ContentAlignment)Module1.bb<int>(1949022136u ^ rotator.jc(8, 2989672948u));
		this.buttonJuliet.UseVisualStyleBackColor = true;
		this.buttonJuliet.Click += new EventHandler(this.FrontSideClick);

		this.groupBoxBravo.Controls.Add(this.buttonSierra);
		this.groupBoxBravo.Controls.Add(this.buttonAlpha);
		this.groupBoxBravo.FlatStyle = FlatStyle.Flat;
		this.groupBoxBravo.Location = new Point(Module1.bd<int>(3599027906u ^ rotator.jc(0, 1864419362u)), Module1.bc<int>(3799329390u ^ rotator.jc(8, 119484972u)));
		this.groupBoxBravo.Name = "groupBox2";
		this.groupBoxBravo.Size = new Size(Module1.bd<int>(3462986113u ^ rotator.jc(9, 872916001u)), Module1.bd<int>(132851143u ^ rotator.jc(2, 1040231462u)));
		this.groupBoxBravo.TabIndex = Module1.bb<int>(3439451739u ^ rotator.jc(5, 2350046264u));
		this.groupBoxBravo.TabStop = false;
		this.groupBoxBravo.Text = "Rear";

		this.buttonSierra.FlatStyle = FlatStyle.Flat;
		this.buttonSierra.Location = new Point(Module1.az<int>(231520275u ^ rotator.jc(8, 2132712670u)), Module1.ba<int>(695240957u ^ rotator.jc(0, 3818397474u)));
		this.buttonSierra.Name = "button11";
		this.buttonSierra.Size = new Size(Module1.bd<int>(732886624u ^ rotator.jc(4, 896508014u)), Module1.bc<int>(3852357119u ^ rotator.jc(6, 893305247u)));
		this.buttonSierra.TabIndex = 4;
		this.buttonSierra.Text = "Side";
		this.buttonSierra.TextAlign = (ContentAlignment)Module1.az<int>(947809832u ^ rotator.jc(5, 2052140176u));
		this.buttonSierra.UseVisualStyleBackColor = true;
		this.buttonSierra.Click += new EventHandler(this.RearSideClick);

		this.buttonAlpha.FlatStyle = FlatStyle.Flat;
		this.buttonAlpha.Location = new Point(1, Module1.az<int>(2666825301u ^ rotator.jc(0, 4241092558u)));
		this.buttonAlpha.Name = "button2";
		this.buttonAlpha.Size = new Size(Module1.bc<int>(1887501692u ^ rotator.jc(8, 447173272u)), Module1.bb<int>(940739497u ^ rotator.jc(10, 4013148766u)));
		this.buttonAlpha.TabIndex = 3;
		this.buttonAlpha.Text = "Top";
		this.buttonAlpha.TextAlign = (ContentAlignment)Module1.bd<int>(2937705973u ^ rotator.jc(0, 3636608482u));
		this.buttonAlpha.UseVisualStyleBackColor = true;
		this.buttonAlpha.Click += new EventHandler(this.RearTopClick);

		this.groupBoxFoxtrot.Controls.Add(this.labelDelta);
		this.groupBoxFoxtrot.Controls.Add(this.labelCharlie);
		this.groupBoxFoxtrot.Controls.Add(this.buttonMike);
		this.groupBoxFoxtrot.Controls.Add(this.buttonLima);
		this.groupBoxFoxtrot.Controls.Add(this.textBoxBravo);
		this.groupBoxFoxtrot.Controls.Add(this.labelHotel);
		this.groupBoxFoxtrot.Controls.Add(this.checkBoxMike);
		this.groupBoxFoxtrot.Controls.Add(this.labelGolf);
		this.groupBoxFoxtrot.Controls.Add(this.rimSizeTrack);
		this.groupBoxFoxtrot.Controls.Add(this.textBoxCharlie);
		this.groupBoxFoxtrot.Controls.Add(this.textBoxDelta);
		this.groupBoxFoxtrot.Controls.Add(this.labelBravo);
		this.groupBoxFoxtrot.Controls.Add(this.textBoxGolf);
		this.groupBoxFoxtrot.Controls.Add(this.textBoxFoxtrot);
		this.groupBoxFoxtrot.Controls.Add(this.textBoxEcho);
		this.groupBoxFoxtrot.Controls.Add(this.labelFoxtrot);
		this.groupBoxFoxtrot.Controls.Add(this.labelEcho);
		this.groupBoxFoxtrot.Location = new Point(Module1.bc<int>(3307667283u ^ rotator.jc(1, 2601784976u)), Module1.bc<int>(657906395u ^ rotator.jc(10, 3234660118u)));
		this.groupBoxFoxtrot.Name = "groupBox6";
		this.groupBoxFoxtrot.Size = new Size(Module1.bb<int>(222008141u ^ rotator.jc(10, 3938428151u)), Module1.ba<int>(1259239345u ^ rotator.jc(5, 1918229454u)));
		this.groupBoxFoxtrot.TabIndex = Module1.bd<int>(327927158u ^ rotator.jc(8, 3717984152u));
		this.groupBoxFoxtrot.TabStop = false;
		this.groupBoxFoxtrot.Text = "Custom Wheel Shop";

		this.labelDelta.AutoSize = true;
		this.labelDelta.Font = new Font("Microsoft Sans Serif", Module1.az<float>(923288714u ^ rotator.jc(0, 947228813u)));
		this.labelDelta.ForeColor = Color.Black;
		this.labelDelta.Location = new Point(Module1.bb<int>(3153917062u ^ rotator.jc(10, 3758884129u)), Module1.bd<int>(942876906u ^ rotator.jc(5, 3732808563u)));
		this.labelDelta.Name = "label3";
		this.labelDelta.Size = new Size(Module1.az<int>(1828787731u ^ rotator.jc(6, 2329298877u)), Module1.az<int>(984540201u ^ rotator.jc(4, 1282209282u)));
		this.labelDelta.TabIndex = Module1.bd<int>(122065981u ^ rotator.jc(10, 3635438554u));
		this.labelDelta.Text = "R";

		this.labelCharlie.AutoSize = true;
		this.labelCharlie.Font = new Font("Microsoft Sans Serif", Module1.bd<float>(2805821720u ^ rotator.jc(10, 4037216610u)));
		this.labelCharlie.ForeColor = Color.Black;
		this.labelCharlie.Location = new Point(Module1.bb<int>(3406565339u ^ rotator.jc(6, 3698683770u)), Module1.az<int>(3541499256u ^ rotator.jc(6, 4185186416u)));
		this.labelCharlie.Name = "label2";
		this.labelCharlie.Size = new Size(Module1.bb<int>(421557657u ^ rotator.jc(4, 3231056926u)), Module1.az<int>(410515945u ^ rotator.jc(2, 1061673885u)));
		this.labelCharlie.TabIndex = Module1.bb<int>(704233531u ^ rotator.jc(0, 1374914498u));
		this.labelCharlie.Text = "Front";

		this.buttonMike.FlatStyle = FlatStyle.Flat;
		this.buttonMike.Font = new Font("Microsoft Sans Serif", Module1.bd<float>(494347635u ^ rotator.jc(9, 1066498237u)), FontStyle.Regular, GraphicsUnit.Point, (byte)Module1.az<int>(2729303398u ^ rotator.jc(2, 1326465199u)));
		this.buttonMike.Location = new Point(Module1.bc<int>(3682344854u ^ rotator.jc(6, 290913661u)), Module1.bd<int>(2488539995u ^ rotator.jc(6, 692801390u)));
		this.buttonMike.Name = "button13";
		this.buttonMike.Size = new Size(Module1.bd<int>(1310999216u ^ rotator.jc(4, 1267550624u)), Module1.ba<int>(2175932966u ^ rotator.jc(9, 3951017659u)));
		this.buttonMike.TabIndex = Module1.bc<int>(3249401700u ^ rotator.jc(4, 723360517u));
		this.buttonMike.Text = "Load";
		this.buttonMike.UseVisualStyleBackColor = true;
		this.buttonMike.Click += new EventHandler(this.LoadCwsClick);

		this.buttonLima.FlatStyle = FlatStyle.Flat;
		this.buttonLima.Font = new Font("Microsoft Sans Serif", Module1.bc<float>(877444923u ^ rotator.jc(2, 708053461u)), FontStyle.Regular, GraphicsUnit.Point, (byte)Module1.bb<int>(2883324890u ^ rotator.jc(8, 2316086158u)));
		this.buttonLima.Location = new Point(Module1.az<int>(46552311u ^ rotator.jc(9, 4140400578u)), Module1.bc<int>(2874932949u ^ rotator.jc(10, 1132446440u)));
		this.buttonLima.Name = "button12";
		this.buttonLima.Size = new Size(Module1.bd<int>(1467479494u ^ rotator.jc(2, 3605558760u)), Module1.az<int>(4027577964u ^ rotator.jc(0, 3920561659u)));
		this.buttonLima.TabIndex = Module1.bd<int>(2631827300u ^ rotator.jc(8, 2213349170u));
		this.buttonLima.Text = "Save";
		this.buttonLima.UseVisualStyleBackColor = true;
		this.buttonLima.Click += new EventHandler(this.SaveCwsClick);

		this.textBoxBravo.BorderStyle = BorderStyle.FixedSingle;
		this.textBoxBravo.Font = new Font("Microsoft Sans Serif", Module1.bc<float>(3370598499u ^ rotator.jc(4, 832907154u)));
		this.textBoxBravo.Location = new Point(Module1.ba<int>(2044684213u ^ rotator.jc(2, 517339579u)), Module1.bb<int>(723682911u ^ rotator.jc(1, 2635560578u)));
		this.textBoxBravo.Name = "cWF1";
		this.textBoxBravo.Size = new Size(Module1.az<int>(342880034u ^ rotator.jc(10, 1357855110u)), Module1.ba<int>(66588255u ^ rotator.jc(5, 3080331592u)));
		this.textBoxBravo.TabIndex = Module1.ba<int>(1079634386u ^ rotator.jc(0, 3055223549u));
		this.textBoxBravo.Text = "240";
		this.textBoxBravo.TextAlign = HorizontalAlignment.Right;

		this.labelHotel.AutoSize = true;
		this.labelHotel.Font = new Font("Microsoft Sans Serif", Module1.bc<float>(2886069482u ^ rotator.jc(4, 2088881822u)), FontStyle.Regular, GraphicsUnit.Point, (byte)Module1.ba<int>(839582518u ^ rotator.jc(6, 24057701u)));
		this.labelHotel.ForeColor = SystemColors.ControlText;
		this.labelHotel.Location = new Point(Module1.az<int>(656127610u ^ rotator.jc(1, 4254738387u)), Module1.az<int>(1071169189u ^ rotator.jc(1, 1729371112u)));
		this.labelHotel.Name = "RimWidthlabel1";
		this.labelHotel.Size = new Size(Module1.bb<int>(1638328881u ^ rotator.jc(2, 383395295u)), Module1.bb<int>(3300164175u ^ rotator.jc(5, 2168307760u)));
		this.labelHotel.TabIndex = Module1.ba<int>(985132993u ^ rotator.jc(0, 1893692185u));
		this.labelHotel.Text = "-50% Rim Width +50%";

		this.checkBoxMike.AutoSize = true;
		this.checkBoxMike.Location = new Point(6, Module1.bb<int>(3080106518u ^ rotator.jc(1, 3729738192u)));
		this.checkBoxMike.Name = "checkBox8";
		this.checkBoxMike.Size = new Size(Module1.az<int>(3985238276u ^ rotator.jc(0, 1668675780u)), Module1.ba<int>(1741822534u ^ rotator.jc(6, 2546452739u)));
		this.checkBoxMike.TabIndex = Module1.bc<int>(3763260659u ^ rotator.jc(5, 3680321743u));
		this.checkBoxMike.Text = "OFF";
		this.checkBoxMike.UseVisualStyleBackColor = true;
		this.checkBoxMike.CheckedChanged += new EventHandler(this.CwsCheckedChanged);

		this.labelGolf.AutoSize = true;
		this.labelGolf.Font = new Font("Microsoft Sans Serif", Module1.bd<float>(1710109922u ^ rotator.jc(0, 1307149230u)));
		this.labelGolf.ForeColor = Color.Black;
		this.labelGolf.Location = new Point(Module1.ba<int>(2632646987u ^ rotator.jc(8, 970379484u)), Module1.ba<int>(1926048436u ^ rotator.jc(6, 790617700u)));
		this.labelGolf.Name = "label6";
		this.labelGolf.Size = new Size(Module1.ba<int>(2593073578u ^ rotator.jc(5, 3617812832u)), Module1.bd<int>(4245519247u ^ rotator.jc(9, 2651025385u)));
		this.labelGolf.TabIndex = Module1.bd<int>(464851774u ^ rotator.jc(0, 354481890u));
		this.labelGolf.Text = "/";

		this.rimSizeTrack.AutoSize = false;
		this.rimSizeTrack.Cursor = Cursors.Default;
		this.rimSizeTrack.Location = new Point(Module1.bc<int>(439605204u ^ rotator.jc(0, 209840365u)), Module1.bd<int>(1921353785u ^ rotator.jc(4, 687991341u)));
		this.rimSizeTrack.Maximum = Module1.az<int>(4292280169u ^ rotator.jc(10, 1536220321u));
		this.rimSizeTrack.Minimum = Module1.az<int>(3908443221u ^ rotator.jc(6, 4211378969u));
		this.rimSizeTrack.Name = "RimWidthtrackBar1";
		this.rimSizeTrack.Size = new Size(Module1.az<int>(2091376188u ^ rotator.jc(5, 916016800u)), Module1.az<int>(1364086570u ^ rotator.jc(10, 2664425472u)));
		this.rimSizeTrack.TabIndex = Module1.bb<int>(2267957834u ^ rotator.jc(10, 1299526269u));
		this.rimSizeTrack.TickFrequency = 5;

		this.textBoxCharlie.BorderStyle = BorderStyle.FixedSingle;
		this.textBoxCharlie.Font = new Font("Microsoft Sans Serif", Module1.bc<float>(2637226263u ^ rotator.jc(9, 116859241u)));
		this.textBoxCharlie.Location = new Point(Module1.bb<int>(75614629u ^ rotator.jc(8, 581707927u)), Module1.az<int>(489331309u ^ rotator.jc(6, 3069639073u)));
		this.textBoxCharlie.Name = "cWF2";
		this.textBoxCharlie.Size = new Size(Module1.bb<int>(3467874044u ^ rotator.jc(2, 3868076307u)), Module1.bb<int>(2638811630u ^ rotator.jc(6, 3004371756u)));
		this.textBoxCharlie.TabIndex = Module1.bd<int>(2624344593u ^ rotator.jc(6, 1957202794u));
		this.textBoxCharlie.Text = "40";
		this.textBoxCharlie.TextAlign = HorizontalAlignment.Right;

		this.textBoxDelta.BorderStyle = BorderStyle.FixedSingle;
		this.textBoxDelta.Font = new Font("Microsoft Sans Serif", Module1.bb<float>(3975471644u ^ rotator.jc(2, 3391645172u)));
		this.textBoxDelta.Location = new Point(Module1.az<int>(1736467577u ^ rotator.jc(2, 524400238u)), Module1.az<int>(3518949028u ^ rotator.jc(9, 2235319879u)));
		this.textBoxDelta.Name = "cWF3";
		this.textBoxDelta.Size = new Size(Module1.bd<int>(1812396342u ^ rotator.jc(0, 111674367u)), Module1.bc<int>(2250813327u ^ rotator.jc(4, 3732992726u)));
		this.textBoxDelta.TabIndex = Module1.az<int>(1610397228u ^ rotator.jc(9, 3340977018u));
		this.textBoxDelta.Text = "15";
		this.textBoxDelta.TextAlign = HorizontalAlignment.Right;

		this.labelBravo.AutoSize = true;
		this.labelBravo.Font = new Font("Microsoft Sans Serif", Module1.ba<float>(837704006u ^ rotator.jc(5, 2599188136u)));
		this.labelBravo.ForeColor = Color.Black;
		this.labelBravo.Location = new Point(Module1.az<int>(2599561932u ^ rotator.jc(1, 2291229584u)), Module1.bb<int>(1733072728u ^ rotator.jc(2, 833900420u)));
		this.labelBravo.Name = "label7";
		this.labelBravo.Size = new Size(Module1.bb<int>(3321571981u ^ rotator.jc(2, 2189913351u)), Module1.bd<int>(4048330003u ^ rotator.jc(6, 1646123760u)));
		this.labelBravo.TabIndex = Module1.bc<int>(3569706023u ^ rotator.jc(10, 1416132611u));
		this.labelBravo.Text = "Rear";

		this.textBoxGolf.BorderStyle = BorderStyle.FixedSingle;
		this.textBoxGolf.Font = new Font("Microsoft Sans Serif", Module1.az<float>(2052279208u ^ rotator.jc(6, 1269761372u)));
		this.textBoxGolf.Location = new Point(Module1.bc<int>(2947721442u ^ rotator.jc(8, 3122612295u)), Module1.az<int>(390707548u ^ rotator.jc(8, 1167092690u)));
		this.textBoxGolf.Name = "cWB3";
		this.textBoxGolf.Size = new Size(Module1.az<int>(2656898852u ^ rotator.jc(10, 2571926537u)), Module1.ba<int>(290915323u ^ rotator.jc(2, 347563846u)));
		this.textBoxGolf.TabIndex = Module1.ba<int>(3388347046u ^ rotator.jc(10, 2658697483u));
		this.textBoxGolf.Text = "15";
		this.textBoxGolf.TextAlign = HorizontalAlignment.Right;

		this.textBoxFoxtrot.BorderStyle = BorderStyle.FixedSingle;
		this.textBoxFoxtrot.Font = new Font("Microsoft Sans Serif", Module1.bc<float>(1872580755u ^ rotator.jc(5, 1730800851u)));
		this.textBoxFoxtrot.Location = new Point(Module1.bd<int>(266129514u ^ rotator.jc(1, 2061465349u)), Module1.az<int>(4037684269u ^ rotator.jc(4, 1308369974u)));
		this.textBoxFoxtrot.Name = "cWB2";
		this.textBoxFoxtrot.Size = new Size(Module1.bb<int>(1494349225u ^ rotator.jc(0, 3095416962u)), Module1.bc<int>(1148962498u ^ rotator.jc(0, 2384208357u)));
		this.textBoxFoxtrot.TabIndex = Module1.bb<int>(1657466776u ^ rotator.jc(0, 3667976140u));
		this.textBoxFoxtrot.Text = "40";
		this.textBoxFoxtrot.TextAlign = HorizontalAlignment.Right;

		this.textBoxEcho.BorderStyle = BorderStyle.FixedSingle;
		this.textBoxEcho.Font = new Font("Microsoft Sans Serif", Module1.bd<float>(2536732015u ^ rotator.jc(5, 3951608145u)));
		this.textBoxEcho.Location = new Point(Module1.az<int>(3669368964u ^ rotator.jc(9, 3079186116u)), Module1.ba<int>(150056548u ^ rotator.jc(9, 3035789108u)));
		this.textBoxEcho.Name = "cWB1";
		this.textBoxEcho.Size = new Size(Module1.bd<int>(593923666u ^ rotator.jc(0, 865619633u)), Module1.az<int>(629010501u ^ rotator.jc(0, 2305732729u)));
		this.textBoxEcho.TabIndex = Module1.az<int>(3113133995u ^ rotator.jc(10, 2569741274u));
		this.textBoxEcho.Text = "240";
		this.textBoxEcho.TextAlign = HorizontalAlignment.Right;

		this.labelFoxtrot.AutoSize = true;
		this.labelFoxtrot.Font = new Font("Microsoft Sans Serif", Module1.bb<float>(982587637u ^ rotator.jc(0, 1021130177u)));
		this.labelFoxtrot.ForeColor = Color.Black;
		this.labelFoxtrot.Location = new Point(Module1.bd<int>(4194430113u ^ rotator.jc(2, 3746860611u)), Module1.az<int>(3429299651u ^ rotator.jc(5, 3480164294u)));
		this.labelFoxtrot.Name = "label5";
		this.labelFoxtrot.Size = new Size(Module1.bb<int>(1937917560u ^ rotator.jc(10, 1363632381u)), Module1.bb<int>(4156327646u ^ rotator.jc(9, 4248685173u)));
		this.labelFoxtrot.TabIndex = Module1.bb<int>(2572855776u ^ rotator.jc(10, 1298059348u));
		this.labelFoxtrot.Text = "/";

		this.labelEcho.AutoSize = true;
		this.labelEcho.Font = new Font("Microsoft Sans Serif", Module1.bb<float>(890872230u ^ rotator.jc(1, 3106504805u)));
		this.labelEcho.ForeColor = Color.Black;
		this.labelEcho.Location = new Point(Module1.ba<int>(2155763053u ^ rotator.jc(1, 757816307u)), Module1.bb<int>(250415279u ^ rotator.jc(4, 1206946029u)));
		this.labelEcho.Name = "label4";
		this.labelEcho.Size = new Size(Module1.bd<int>(245543163u ^ rotator.jc(8, 1956971647u)), Module1.bb<int>(3599461935u ^ rotator.jc(6, 3996947388u)));
		this.labelEcho.TabIndex = Module1.bd<int>(1224611494u ^ rotator.jc(9, 2160976152u));
		this.labelEcho.Text = "R";

		this.groupBoxGolf.Controls.Add(this.labelQuebec);
		this.groupBoxGolf.Controls.Add(this.trackBarGolf);
		this.groupBoxGolf.Controls.Add(this.trackBarHotel);
		this.groupBoxGolf.Controls.Add(this.labelLima);
		this.groupBoxGolf.Controls.Add(this.labelMike);
		this.groupBoxGolf.Controls.Add(this.labelJuliet);
		this.groupBoxGolf.Controls.Add(this.trackBarEcho);
		this.groupBoxGolf.Controls.Add(this.labelRomeo);
		this.groupBoxGolf.Controls.Add(this.labelNovember);
		this.groupBoxGolf.Controls.Add(this.trackBarFoxtrot);
		this.groupBoxGolf.Controls.Add(this.labelPapa);
		this.groupBoxGolf.Controls.Add(this.labelOscar);
		this.groupBoxGolf.Controls.Add(this.labelIndia);
		this.groupBoxGolf.Controls.Add(this.labelKilo);
		this.groupBoxGolf.Controls.Add(this.buttonNovember);
		this.groupBoxGolf.Controls.Add(this.buttonOscar);
		this.groupBoxGolf.Controls.Add(this.checkBoxJuliet);
		this.groupBoxGolf.Location = new Point(Module1.bb<int>(3740882987u ^ rotator.jc(10, 3334352565u)), Module1.az<int>(3173696104u ^ rotator.jc(0, 2398180274u)));
		this.groupBoxGolf.Name = "groupBox7";
		this.groupBoxGolf.Size = new Size(Module1.bc<int>(3124510551u ^ rotator.jc(9, 272762895u)), Module1.bb<int>(526457012u ^ rotator.jc(8, 3258991517u)));
		this.groupBoxGolf.TabIndex = Module1.bd<int>(2215826930u ^ rotator.jc(4, 3259253412u));
		this.groupBoxGolf.TabStop = false;
		this.groupBoxGolf.Text = "Wheels Positions On-Track";

		this.labelQuebec.AutoSize = true;
		this.labelQuebec.Location = new Point(Module1.bd<int>(3683635590u ^ rotator.jc(5, 1025503144u)), Module1.ba<int>(2837189438u ^ rotator.jc(10, 1975392331u)));
		this.labelQuebec.Name = "label17";
		this.labelQuebec.Size = new Size(Module1.ba<int>(3052857141u ^ rotator.jc(6, 651092338u)), Module1.bd<int>(1825432005u ^ rotator.jc(2, 2332431440u)));
		this.labelQuebec.TabIndex = Module1.ba<int>(3784864208u ^ rotator.jc(5, 4145455142u));
		this.labelQuebec.Text = "Front";

		this.trackBarGolf.Enabled = false;
		this.trackBarGolf.Location = new Point(2, Module1.bc<int>(934119490u ^ rotator.jc(2, 3790592871u)));
		this.trackBarGolf.Maximum = Module1.az<int>(3808497462u ^ rotator.jc(9, 3689542606u));
		this.trackBarGolf.Minimum = Module1.az<int>(1185486409u ^ rotator.jc(9, 591937789u));
		this.trackBarGolf.Name = "trackBar6";
		this.trackBarGolf.Size = new Size(Module1.ba<int>(133915626u ^ rotator.jc(10, 1571062828u)), Module1.ba<int>(3965081853u ^ rotator.jc(5, 2941361131u)));
		this.trackBarGolf.TabIndex = Module1.az<int>(412868698u ^ rotator.jc(8, 969136771u));

		this.trackBarHotel.Enabled = false;
		this.trackBarHotel.Location = new Point(2, Module1.bd<int>(976017658u ^ rotator.jc(5, 3934336447u)));
		this.trackBarHotel.Maximum = Module1.ba<int>(2771953610u ^ rotator.jc(6, 3284981637u));
		this.trackBarHotel.Minimum = Module1.bd<int>(2074640190u ^ rotator.jc(1, 3901337934u));
		this.trackBarHotel.Name = "trackBar7";
		this.trackBarHotel.Size = new Size(Module1.ba<int>(3291985007u ^ rotator.jc(9, 1960807013u)), Module1.bc<int>(2872656029u ^ rotator.jc(8, 2686188734u)));
		this.trackBarHotel.TabIndex = Module1.bd<int>(1113976348u ^ rotator.jc(4, 1242679909u));

		this.labelLima.AutoSize = true;
		this.labelLima.Location = new Point(Module1.bd<int>(217678817u ^ rotator.jc(1, 416424111u)), Module1.az<int>(882381318u ^ rotator.jc(2, 2687662300u)));
		this.labelLima.Name = "label11";
		this.labelLima.Size = new Size(Module1.bb<int>(311483230u ^ rotator.jc(6, 2208080283u)), Module1.az<int>(908714917u ^ rotator.jc(10, 3181878912u)));
		this.labelLima.TabIndex = 5;
		this.labelLima.Text = "Rear";

		this.labelMike.AutoSize = true;
		this.labelMike.Location = new Point(Module1.az<int>(3345289521u ^ rotator.jc(0, 1629036363u)), Module1.bb<int>(657884014u ^ rotator.jc(9, 3364369170u)));
		this.labelMike.Name = "label12";
		this.labelMike.Size = new Size(Module1.bd<int>(379216953u ^ rotator.jc(5, 1015543859u)), Module1.az<int>(2946211756u ^ rotator.jc(0, 2162388582u)));
		this.labelMike.TabIndex = 4;
		this.labelMike.Text = "Front";

		this.labelJuliet.AutoSize = true;
		this.labelJuliet.Location = new Point(Module1.bb<int>(3119610152u ^ rotator.jc(2, 2896656834u)), Module1.az<int>(3822499482u ^ rotator.jc(10, 2021329237u)));
		this.labelJuliet.Name = "label9";
		this.labelJuliet.Size = new Size(Module1.ba<int>(4063202346u ^ rotator.jc(4, 1528301250u)), Module1.bc<int>(2281229091u ^ rotator.jc(4, 4178588877u)));
		this.labelJuliet.TabIndex = Module1.bd<int>(3272171019u ^ rotator.jc(10, 2747610608u));
		this.labelJuliet.Text = "00";

		this.trackBarEcho.Enabled = false;
		this.trackBarEcho.Location = new Point(2, Module1.bd<int>(144552304u ^ rotator.jc(5, 878539654u)));
		this.trackBarEcho.Maximum = Module1.bd<int>(3462909088u ^ rotator.jc(5, 339522077u));
		this.trackBarEcho.Minimum = Module1.az<int>(2082078246u ^ rotator.jc(5, 3406515762u));
		this.trackBarEcho.Name = "trackBar4";
		this.trackBarEcho.Size = new Size(Module1.bc<int>(3763337465u ^ rotator.jc(1, 4137440562u)), Module1.bb<int>(1847092493u ^ rotator.jc(2, 856030044u)));
		this.trackBarEcho.TabIndex = 1;

		this.labelRomeo.AutoSize = true;
		this.labelRomeo.Font = new Font("Microsoft Sans Serif", Module1.az<float>(1915535u ^ rotator.jc(8, 3163486357u)));
		this.labelRomeo.Location = new Point(Module1.ba<int>(2069365965u ^ rotator.jc(6, 1605181127u)), Module1.bc<int>(1618996782u ^ rotator.jc(2, 4285460883u)));
		this.labelRomeo.Name = "label18";
		this.labelRomeo.Size = new Size(Module1.bc<int>(3489613369u ^ rotator.jc(6, 2319387437u)), Module1.bc<int>(3512388318u ^ rotator.jc(1, 2769331262u)));
		this.labelRomeo.TabIndex = Module1.bd<int>(1501012806u ^ rotator.jc(1, 388207043u));
		this.labelRomeo.Text = "WheelTrack";

		this.labelNovember.AutoSize = true;
		this.labelNovember.Location = new Point(Module1.bb<int>(2616963385u ^ rotator.jc(6, 4220670154u)), Module1.ba<int>(633255739u ^ rotator.jc(4, 3470721548u)));
		this.labelNovember.Name = "label14";
		this.labelNovember.Size = new Size(Module1.bb<int>(630294630u ^ rotator.jc(6, 3847334285u)), Module1.bc<int>(528861394u ^ rotator.jc(1, 2709100033u)));
		this.labelNovember.TabIndex = Module1.az<int>(1565998315u ^ rotator.jc(5, 1514018450u));
		this.labelNovember.Text = "00";

		this.trackBarFoxtrot.Enabled = false;
		this.trackBarFoxtrot.Location = new Point(2, Module1.az<int>(626226100u ^ rotator.jc(5, 139466457u)));
		this.trackBarFoxtrot.Maximum = Module1.bc<int>(282970036u ^ rotator.jc(4, 215983450u));
		this.trackBarFoxtrot.Minimum = Module1.ba<int>(1577931009u ^ rotator.jc(5, 4215223740u));
		this.trackBarFoxtrot.Name = "trackBar5";
		this.trackBarFoxtrot.Size = new Size(Module1.bd<int>(210977240u ^ rotator.jc(0, 3577839280u)), Module1.bb<int>(748086621u ^ rotator.jc(10, 3896051461u)));
		this.trackBarFoxtrot.TabIndex = 0;

		this.labelPapa.AutoSize = true;
		this.labelPapa.Location = new Point(Module1.ba<int>(969224874u ^ rotator.jc(9, 3505112191u)), Module1.az<int>(283810070u ^ rotator.jc(1, 3250155503u)));
		this.labelPapa.Name = "label16";
		this.labelPapa.Size = new Size(Module1.bc<int>(2261031357u ^ rotator.jc(9, 1370298105u)), Module1.bb<int>(986748450u ^ rotator.jc(1, 3721674913u)));
		this.labelPapa.TabIndex = Module1.bc<int>(2301627801u ^ rotator.jc(8, 1055753350u));
		this.labelPapa.Text = "Rear";

		this.labelOscar.AutoSize = true;
		this.labelOscar.Location = new Point(Module1.bc<int>(3035127648u ^ rotator.jc(5, 1514135574u)), Module1.bd<int>(3898297367u ^ rotator.jc(1, 2787259809u)));
		this.labelOscar.Name = "label15";
		this.labelOscar.Size = new Size(Module1.bb<int>(284263758u ^ rotator.jc(9, 2466638696u)), Module1.ba<int>(3663850003u ^ rotator.jc(5, 2740730244u)));
		this.labelOscar.TabIndex = Module1.bd<int>(2416427828u ^ rotator.jc(5, 4129496843u));
		this.labelOscar.Text = "00";

		this.labelIndia.AutoSize = true;
		this.labelIndia.FlatStyle = FlatStyle.Flat;
		this.labelIndia.Font = new Font("Microsoft Sans Serif", Module1.az<float>(1317387816u ^ rotator.jc(5, 76736954u)), FontStyle.Regular, GraphicsUnit.Point, (byte)Module1.bb<int>(1411824926u ^ rotator.jc(2, 2292915916u)));
		this.labelIndia.ForeColor = Color.DimGray;
		this.labelIndia.Location = new Point(Module1.bb<int>(134416462u ^ rotator.jc(9, 84948067u)), Module1.ba<int>(3900574628u ^ rotator.jc(10, 4057268803u)));
		this.labelIndia.Name = "label8";
		this.labelIndia.Size = new Size(0, Module1.bc<int>(2133775644u ^ rotator.jc(0, 2595603094u)));
		this.labelIndia.TabIndex = Module1.bc<int>(647910403u ^ rotator.jc(10, 1107225556u));
		this.labelIndia.Visible = false;

		this.labelKilo.AutoSize = true;
		this.labelKilo.Location = new Point(Module1.bc<int>(2665622231u ^ rotator.jc(1, 4030589893u)), Module1.bc<int>(884373562u ^ rotator.jc(5, 2532595355u)));
		this.labelKilo.Name = "label10";
		this.labelKilo.Size = new Size(Module1.bd<int>(2322947219u ^ rotator.jc(8, 230445413u)), Module1.bb<int>(3095041603u ^ rotator.jc(9, 347396030u)));
		this.labelKilo.TabIndex = Module1.bb<int>(4176359978u ^ rotator.jc(10, 1137051449u));
		this.labelKilo.Text = "00";

		this.buttonNovember.Enabled = false;
		this.buttonNovember.FlatStyle = FlatStyle.Flat;
		this.buttonNovember.Font = new Font("Microsoft Sans Serif", Module1.az<float>(2426910226u ^ rotator.jc(8, 352434850u)), FontStyle.Regular, GraphicsUnit.Point, (byte)Module1.bb<int>(1492157826u ^ rotator.jc(1, 339134442u)));
		this.buttonNovember.Location = new Point(Module1.bc<int>(3502104560u ^ rotator.jc(2, 298600605u)), Module1.bc<int>(2972308860u ^ rotator.jc(5, 4282889708u)));
		this.buttonNovember.Name = "button14";
		this.buttonNovember.Size = new Size(Module1.az<int>(1583391615u ^ rotator.jc(2, 1233943680u)), Module1.bc<int>(2549637658u ^ rotator.jc(5, 1120509703u)));
		this.buttonNovember.TabIndex = Module1.bb<int>(1902078502u ^ rotator.jc(1, 3398391334u));
		this.buttonNovember.Text = "Load";
		this.buttonNovember.UseVisualStyleBackColor = true;
		this.buttonNovember.Click += new EventHandler(this.LoadWheelsPosClick);

		this.buttonOscar.Enabled = false;
		this.buttonOscar.FlatStyle = FlatStyle.Flat;
		this.buttonOscar.Font = new Font("Microsoft Sans Serif", Module1.az<float>(2356609114u ^ rotator.jc(6, 3126067651u)), FontStyle.Regular, GraphicsUnit.Point, (byte)Module1.bd<int>(2963368605u ^ rotator.jc(4, 399753551u)));
		this.buttonOscar.Location = new Point(Module1.ba<int>(1621282528u ^ rotator.jc(6, 495343568u)), Module1.az<int>(1751632488u ^ rotator.jc(2, 182958744u)));
		this.buttonOscar.Name = "button15";
		this.buttonOscar.Size = new Size(Module1.bb<int>(4153726398u ^ rotator.jc(5, 1021321721u)), Module1.bd<int>(4060116463u ^ rotator.jc(10, 2375410340u)));
		this.buttonOscar.TabIndex = Module1.bd<int>(3988162419u ^ rotator.jc(2, 2850875012u));
		this.buttonOscar.Text = "Save";
		this.buttonOscar.UseVisualStyleBackColor = true;
		this.buttonOscar.Click += new EventHandler(this.SaveWheelsPosClick);

		this.checkBoxJuliet.AutoSize = true;
		this.checkBoxJuliet.Location = new Point(Module1.az<int>(3619310123u ^ rotator.jc(10, 653237065u)), Module1.bb<int>(271154599u ^ rotator.jc(9, 2147663882u)));
		this.checkBoxJuliet.Name = "checkBox10";
		this.checkBoxJuliet.Size = new Size(Module1.bd<int>(1225954876u ^ rotator.jc(4, 1866625862u)), Module1.az<int>(914611042u ^ rotator.jc(0, 965173285u)));
		this.checkBoxJuliet.TabIndex = Module1.bc<int>(4151089733u ^ rotator.jc(8, 2048077985u));
		this.checkBoxJuliet.Text = "Edit";
		this.checkBoxJuliet.UseVisualStyleBackColor = true;

		this.groupBoxIndia.Controls.Add(this.checkBoxLima);
		this.groupBoxIndia.Controls.Add(this.buttonQuebec);
		this.groupBoxIndia.Controls.Add(this.buttonRomeo);
		this.groupBoxIndia.Controls.Add(this.buttonPapa);
		this.groupBoxIndia.FlatStyle = FlatStyle.Flat;
		this.groupBoxIndia.Location = new Point(Module1.ba<int>(602169450u ^ rotator.jc(1, 1081999984u)), Module1.az<int>(4258680744u ^ rotator.jc(10, 3892615511u)));
		this.groupBoxIndia.Name = "groupBox9";
		this.groupBoxIndia.Size = new Size(Module1.ba<int>(2848401380u ^ rotator.jc(10, 4155603871u)), Module1.bb<int>(2098225992u ^ rotator.jc(0, 768046381u)));
		this.groupBoxIndia.TabIndex = Module1.az<int>(2678044026u ^ rotator.jc(1, 4084731198u));
		this.groupBoxIndia.TabStop = false;
		this.groupBoxIndia.Text = "Rims Cheanger";

		this.checkBoxLima.AutoSize = true;
		this.checkBoxLima.Location = new Point(Module1.bd<int>(3377376854u ^ rotator.jc(0, 3949245989u)), Module1.bb<int>(2385204326u ^ rotator.jc(10, 426770649u)));
		this.checkBoxLima.Name = "checkBox12";
		this.checkBoxLima.Size = new Size(Module1.ba<int>(113260068u ^ rotator.jc(4, 3981071258u)), Module1.bd<int>(2699152757u ^ rotator.jc(10, 3908092957u)));
		this.checkBoxLima.TabIndex = Module1.bd<int>(79662862u ^ rotator.jc(2, 3991639878u));
		this.checkBoxLima.Text = "OFF";
		this.checkBoxLima.UseVisualStyleBackColor = true;

		this.buttonQuebec.Enabled = false;
		this.buttonQuebec.FlatStyle = FlatStyle.Flat;
		this.buttonQuebec.Font = new Font("Microsoft Sans Serif", Module1.ba<float>(707428934u ^ rotator.jc(2, 2839037522u)), FontStyle.Regular, GraphicsUnit.Point, (byte)Module1.ba<int>(1614240104u ^ rotator.jc(5, 3986387803u)));
		this.buttonQuebec.Location = new Point(Module1.ba<int>(3020846688u ^ rotator.jc(4, 341109361u)), Module1.ba<int>(3418712902u ^ rotator.jc(0, 1327284713u)));
		this.buttonQuebec.Name = "button18";
		this.buttonQuebec.Size = new Size(Module1.bb<int>(3302945665u ^ rotator.jc(10, 1606741412u)), Module1.bb<int>(1565341300u ^ rotator.jc(9, 2479522453u)));
		this.buttonQuebec.TabIndex = Module1.bd<int>(2062796729u ^ rotator.jc(5, 1203759790u));
		this.buttonQuebec.Text = "FBM";
		this.toolTipAlpha.SetToolTip(this.buttonQuebec, "Load FBM Rim");
		this.buttonQuebec.UseVisualStyleBackColor = true;
		this.buttonQuebec.Click += new EventHandler(this.LoadRimsThreeClick);

		this.buttonRomeo.Enabled = false;
		this.buttonRomeo.FlatStyle = FlatStyle.Flat;
		this.buttonRomeo.Font = new Font("Microsoft Sans Serif", Module1.bc<float>(4153598286u ^ rotator.jc(9, 2096774309u)), FontStyle.Regular, GraphicsUnit.Point, (byte)Module1.az<int>(3669721608u ^ rotator.jc(1, 1622683275u)));
		this.buttonRomeo.Location = new Point(Module1.az<int>(1998554783u ^ rotator.jc(4, 3984976906u)), Module1.bb<int>(3323608176u ^ rotator.jc(1, 1583085778u)));
		this.buttonRomeo.Name = "button17";
		this.buttonRomeo.Size = new Size(Module1.bd<int>(723895131u ^ rotator.jc(5, 3826700259u)), Module1.az<int>(3866182202u ^ rotator.jc(1, 3234710782u)));
		this.buttonRomeo.TabIndex = Module1.ba<int>(1106855905u ^ rotator.jc(0, 1602788350u));
		this.buttonRomeo.Text = "XFG";
		this.toolTipAlpha.SetToolTip(this.buttonRomeo, "Load XFG Rim");
		this.buttonRomeo.UseVisualStyleBackColor = true;
		this.buttonRomeo.Click += new EventHandler(this.LoadRimsOneClick);

		this.buttonPapa.Enabled = false;
		this.buttonPapa.FlatStyle = FlatStyle.Flat;
		this.buttonPapa.Font = new Font("Microsoft Sans Serif", Module1.bb<float>(463437031u ^ rotator.jc(8, 2086043768u)), FontStyle.Regular, GraphicsUnit.Point, (byte)Module1.ba<int>(2953068378u ^ rotator.jc(6, 1566224348u)));
		this.buttonPapa.Location = new Point(Module1.bc<int>(4064332417u ^ rotator.jc(4, 632932785u)), Module1.bc<int>(1132414836u ^ rotator.jc(1, 1123150223u)));
		this.buttonPapa.Name = "button16";
		this.buttonPapa.Size = new Size(Module1.ba<int>(1832050131u ^ rotator.jc(2, 3348606373u)), Module1.bd<int>(452705926u ^ rotator.jc(4, 3670975614u)));
		this.buttonPapa.TabIndex = Module1.bc<int>(1471630104u ^ rotator.jc(9, 510445665u));
		this.buttonPapa.Text = "XRG";
		this.toolTipAlpha.SetToolTip(this.buttonPapa, "Load XRG Rim");
		this.buttonPapa.UseVisualStyleBackColor = true;
		this.buttonPapa.Click += new EventHandler(this.LoadRimsTwoClick);

		this.trackBarCharlie.AutoSize = false;
		this.trackBarCharlie.Location = new Point(Module1.ba<int>(1927253138u ^ rotator.jc(0, 4041946111u)), Module1.bd<int>(4147749260u ^ rotator.jc(10, 1752634057u)));
		this.trackBarCharlie.Margin = new Padding(3, 3, 3, 0);
		this.trackBarCharlie.Maximum = 5;
		this.trackBarCharlie.Minimum = 1;
		this.trackBarCharlie.Name = "trackBar3";
		this.trackBarCharlie.Size = new Size(Module1.az<int>(1942937296u ^ rotator.jc(8, 3819940068u)), Module1.az<int>(405209294u ^ rotator.jc(8, 3251841805u)));
		this.trackBarCharlie.TabIndex = Module1.bc<int>(257473952u ^ rotator.jc(2, 4285325455u));
		this.trackBarCharlie.TickStyle = TickStyle.TopLeft;
		this.toolTipAlpha.SetToolTip(this.trackBarCharlie, "Animated Smoke Interval");
		this.trackBarCharlie.Value = 1;

		this.checkBoxDelta.AutoSize = true;
		this.checkBoxDelta.Location = new Point(Module1.bb<int>(42158153u ^ rotator.jc(10, 412941798u)), Module1.bc<int>(3407414595u ^ rotator.jc(1, 3828559962u)));
		this.checkBoxDelta.Name = "checkBox4";
		this.checkBoxDelta.Size = new Size(Module1.bc<int>(4289295762u ^ rotator.jc(1, 3017893175u)), Module1.bb<int>(499716213u ^ rotator.jc(2, 4181558575u)));
		this.checkBoxDelta.TabIndex = Module1.bd<int>(499211751u ^ rotator.jc(10, 1353539396u));
		this.checkBoxDelta.Text = "SlickMod";
		this.checkBoxDelta.UseVisualStyleBackColor = true;

		this.buttonEcho.FlatStyle = FlatStyle.Flat;
		this.buttonEcho.Location = new Point(Module1.bc<int>(1564642377u ^ rotator.jc(9, 3529345735u)), Module1.bb<int>(1988974683u ^ rotator.jc(2, 2757216560u)));
		this.buttonEcho.Name = "button9";
		this.buttonEcho.Size = new Size(Module1.bc<int>(1705906185u ^ rotator.jc(0, 2824533421u)), Module1.bb<int>(1092638043u ^ rotator.jc(8, 257762938u)));
		this.buttonEcho.TabIndex = 5;
		this.buttonEcho.Text = "Tires Decals";
		this.buttonEcho.TextAlign = (ContentAlignment)Module1.bc<int>(141340005u ^ rotator.jc(8, 567172965u));
		this.buttonEcho.UseVisualStyleBackColor = true;
		this.buttonEcho.Click += new EventHandler(this.TiresDecalsClick);

		this.buttonDelta.FlatStyle = FlatStyle.Popup;
		this.buttonDelta.Location = new Point(Module1.bb<int>(3069204026u ^ rotator.jc(10, 3104075442u)), Module1.bc<int>(125543541u ^ rotator.jc(2, 3642498330u)));
		this.buttonDelta.Name = "button8";
		this.buttonDelta.Size = new Size(Module1.bc<int>(3272431335u ^ rotator.jc(2, 1308274673u)), Module1.az<int>(91476056u ^ rotator.jc(4, 1237342950u)));
		this.buttonDelta.TabIndex = 0;
		this.buttonDelta.Text = "INFO";
		this.buttonDelta.UseVisualStyleBackColor = true;
		this.buttonDelta.Click += new EventHandler(this.InfoClick);

		this.labelAlpha.AutoSize = true;
		this.labelAlpha.Location = new Point(7, Module1.bd<int>(824894516u ^ rotator.jc(5, 2995733756u)));
		this.labelAlpha.Name = "label1";
		this.labelAlpha.Size = new Size(Module1.bb<int>(4238080673u ^ rotator.jc(10, 3419232660u)), Module1.bc<int>(1471353434u ^ rotator.jc(5, 910327604u)));
		this.labelAlpha.TabIndex = Module1.bb<int>(1729779449u ^ rotator.jc(1, 1881638670u));
		this.labelAlpha.Text = "SmokeMod";

		this.textBoxAlpha.BorderStyle = BorderStyle.FixedSingle;
		this.textBoxAlpha.Location = new Point(Module1.bd<int>(3681307954u ^ rotator.jc(10, 3277181214u)), Module1.az<int>(375593428u ^ rotator.jc(9, 656352377u)));
		this.textBoxAlpha.Name = "textBox1";
		this.textBoxAlpha.Size = new Size(Module1.ba<int>(1124929708u ^ rotator.jc(4, 4276778582u)), Module1.az<int>(3212515936u ^ rotator.jc(10, 2666630979u)));
		this.textBoxAlpha.TabIndex = 8;
		this.textBoxAlpha.Text = "2400";
		this.textBoxAlpha.TextAlign = HorizontalAlignment.Right;

		this.checkBoxBravo.AutoSize = true;
		this.checkBoxBravo.Location = new Point(Module1.bb<int>(2510637320u ^ rotator.jc(8, 2246923707u)), Module1.az<int>(3088197949u ^ rotator.jc(9, 68854720u)));
		this.checkBoxBravo.Name = "checkBox3";
		this.checkBoxBravo.Size = new Size(Module1.bb<int>(3399923655u ^ rotator.jc(0, 4177573873u)), Module1.bd<int>(360506349u ^ rotator.jc(8, 4253787540u)));
		this.checkBoxBravo.TabIndex = Module1.bc<int>(462970110u ^ rotator.jc(6, 2721880752u));
		this.checkBoxBravo.Text = "Instand tire marks";
		this.checkBoxBravo.UseVisualStyleBackColor = true;

		this.checkBoxAlpha.AutoSize = true;
		this.checkBoxAlpha.Location = new Point(Module1.bb<int>(2610738676u ^ rotator.jc(1, 3195588848u)), Module1.bb<int>(3260642259u ^ rotator.jc(5, 263877521u)));
		this.checkBoxAlpha.Name = "checkBox2";
		this.checkBoxAlpha.Size = new Size(Module1.bc<int>(1482834480u ^ rotator.jc(4, 161973284u)), Module1.az<int>(1286039538u ^ rotator.jc(8, 679452330u)));
		this.checkBoxAlpha.TabIndex = Module1.bb<int>(1087051844u ^ rotator.jc(4, 2297818415u));
		this.checkBoxAlpha.Text = "Smoke on cold tires";
		this.checkBoxAlpha.UseVisualStyleBackColor = true;

		this.buttonTango.FlatStyle = FlatStyle.Flat;
		this.buttonTango.Location = new Point(Module1.bb<int>(1590529644u ^ rotator.jc(10, 1130013774u)), Module1.bd<int>(2403633949u ^ rotator.jc(4, 3762384677u)));
		this.buttonTango.Name = "button3";
		this.buttonTango.Size = new Size(Module1.bb<int>(299644562u ^ rotator.jc(9, 823410197u)), Module1.bd<int>(615129071u ^ rotator.jc(2, 3529044840u)));
		this.buttonTango.TabIndex = 6;
		this.buttonTango.Text = "Smoke";
		this.buttonTango.TextAlign = (ContentAlignment)Module1.az<int>(548887935u ^ rotator.jc(2, 3979734685u));
		this.buttonTango.UseVisualStyleBackColor = true;
		this.buttonTango.Click += new EventHandler(this.SmokeClick);

		this.checkBoxCharlie.AutoSize = true;
		this.checkBoxCharlie.Location = new Point(Module1.bc<int>(840835811u ^ rotator.jc(6, 562541524u)), Module1.ba<int>(3977676475u ^ rotator.jc(8, 4171676054u)));
		this.checkBoxCharlie.Name = "checkBox1";
		this.checkBoxCharlie.Size = new Size(Module1.bd<int>(1416846228u ^ rotator.jc(1, 2602950471u)), Module1.bb<int>(3640855946u ^ rotator.jc(10, 4006949775u)));
		this.checkBoxCharlie.TabIndex = 7;
		this.checkBoxCharlie.Text = "Animated Smoke";
		this.checkBoxCharlie.UseVisualStyleBackColor = true;

		this.buttonFoxtrot.FlatStyle = FlatStyle.Flat;
		this.buttonFoxtrot.Location = new Point(Module1.ba<int>(3687962723u ^ rotator.jc(0, 2032665831u)), Module1.bc<int>(2808858384u ^ rotator.jc(2, 3127342070u)));
		this.buttonFoxtrot.Name = "button7";
		this.buttonFoxtrot.Size = new Size(Module1.bb<int>(2735533523u ^ rotator.jc(10, 3775854978u)), Module1.az<int>(3433788495u ^ rotator.jc(0, 506118177u)));
		this.buttonFoxtrot.TabIndex = Module1.az<int>(375635299u ^ rotator.jc(6, 4020523740u));
		this.buttonFoxtrot.TextAlign = (ContentAlignment)Module1.ba<int>(2570098002u ^ rotator.jc(2, 602716586u));
		this.buttonFoxtrot.UseVisualStyleBackColor = true;
		this.buttonFoxtrot.Click += new EventHandler(this.ColorButtonThreeClick);

		this.buttonGolf.FlatStyle = FlatStyle.Flat;
		this.buttonGolf.Location = new Point(Module1.bd<int>(799276809u ^ rotator.jc(9, 2795916474u)), Module1.ba<int>(3643703443u ^ rotator.jc(1, 2748805283u)));
		this.buttonGolf.Name = "button6";
		this.buttonGolf.Size = new Size(Module1.bd<int>(4203526193u ^ rotator.jc(1, 3044576938u)), Module1.bc<int>(2173353927u ^ rotator.jc(6, 641871431u)));
		this.buttonGolf.TabIndex = Module1.az<int>(19452446u ^ rotator.jc(0, 986936591u));
		this.buttonGolf.TextAlign = (ContentAlignment)Module1.ba<int>(2240369672u ^ rotator.jc(5, 540070994u));
		this.buttonGolf.UseVisualStyleBackColor = true;
		this.buttonGolf.Click += new EventHandler(this.ColorButtonOneClick);

		this.buttonHotel.FlatStyle = FlatStyle.Flat;
		this.buttonHotel.Location = new Point(Module1.bd<int>(4174997270u ^ rotator.jc(1, 1170958725u)), Module1.az<int>(1754088938u ^ rotator.jc(1, 446489480u)));
		this.buttonHotel.Name = "button5";
		this.buttonHotel.Size = new Size(Module1.bc<int>(2738718525u ^ rotator.jc(4, 493805013u)), Module1.bd<int>(2562232446u ^ rotator.jc(2, 3765184800u)));
		this.buttonHotel.TabIndex = Module1.bb<int>(2022478845u ^ rotator.jc(1, 1368470806u));
		this.buttonHotel.TextAlign = (ContentAlignment)Module1.bc<int>(2343521845u ^ rotator.jc(6, 4085117954u));
		this.buttonHotel.UseVisualStyleBackColor = true;
		this.buttonHotel.Click += new EventHandler(this.ColorButtonTwoClick);

		this.buttonIndia.FlatStyle = FlatStyle.Flat;
		this.buttonIndia.Location = new Point(Module1.bc<int>(2060887593u ^ rotator.jc(6, 725674897u)), Module1.az<int>(371190084u ^ rotator.jc(8, 2632828853u)));
		this.buttonIndia.Name = "button10";
		this.buttonIndia.Size = new Size(Module1.bc<int>(729871815u ^ rotator.jc(6, 2000533360u)), Module1.az<int>(2012945184u ^ rotator.jc(1, 1492242124u)));
		this.buttonIndia.TabIndex = Module1.bd<int>(2156818255u ^ rotator.jc(10, 2623053237u));
		this.buttonIndia.TextAlign = (ContentAlignment)Module1.ba<int>(2289231129u ^ rotator.jc(4, 2941166376u));
		this.buttonIndia.UseVisualStyleBackColor = true;
		this.buttonIndia.Click += new EventHandler(this.ColorButtonFourClick);

		this.AutoScaleDimensions = new SizeF(Module1.bc<float>(767944587u ^ rotator.jc(1, 187139254u)), Module1.bb<float>(2244933859u ^ rotator.jc(4, 760574325u)));
		this.AutoScaleMode = AutoScaleMode.Font;
		this.BackColor = SystemColors.Control;
		this.ClientSize = new Size(Module1.bb<int>(2490206561u ^ rotator.jc(6, 3857772571u)), Module1.ba<int>(1527269819u ^ rotator.jc(0, 172260796u)));
		this.Controls.Add(this.groupBoxIndia);
		this.Controls.Add(this.trackBarCharlie);
		this.Controls.Add(this.groupBoxGolf);
		this.Controls.Add(this.groupBoxFoxtrot);
		this.Controls.Add(this.checkBoxDelta);
		this.Controls.Add(this.buttonEcho);
		this.Controls.Add(this.buttonDelta);
		this.Controls.Add(this.labelAlpha);
		this.Controls.Add(this.textBoxAlpha);
		this.Controls.Add(this.checkBoxBravo);
		this.Controls.Add(this.checkBoxAlpha);
		this.Controls.Add(this.buttonTango);
		this.Controls.Add(this.statusStrip);
		this.Controls.Add(this.checkBoxCharlie);
		this.Controls.Add(this.buttonFoxtrot);
		this.Controls.Add(this.buttonGolf);
		this.Controls.Add(this.buttonHotel);
		this.Controls.Add(this.buttonIndia);
		this.Controls.Add(this.groupBoxBravo);
		this.Controls.Add(this.groupBoxAlpha);
		this.FormBorderStyle = FormBorderStyle.FixedSingle;
		this.Icon = (Icon)resources.GetObject("$this.Icon");
		this.MaximizeBox = false;
		this.Name = "Form1";
		this.SizeGripStyle = SizeGripStyle.Hide;
		this.Text = "TireTools+";
		this.Load += new EventHandler(this.EmptyHandlerTwo);

		this.groupBoxAlpha.ResumeLayout(false);
		this.groupBoxBravo.ResumeLayout(false);
		this.groupBoxFoxtrot.ResumeLayout(false);
		this.groupBoxFoxtrot.PerformLayout();
		this.groupBoxGolf.ResumeLayout(false);
		this.groupBoxGolf.PerformLayout();
		this.groupBoxIndia.ResumeLayout(false);
		this.groupBoxIndia.PerformLayout();
		this.statusStrip.ResumeLayout(false);
		this.statusStrip.PerformLayout();
		((ISupportInitialize)this.rimSizeTrack).EndInit();
		((ISupportInitialize)this.trackBarCharlie).EndInit();
		((ISupportInitialize)this.trackBarEcho).EndInit();
		((ISupportInitialize)this.trackBarFoxtrot).EndInit();
		((ISupportInitialize)this.trackBarGolf).EndInit();
		((ISupportInitialize)this.trackBarHotel).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
