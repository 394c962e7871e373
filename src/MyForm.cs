/*
 * Builds the main window of a PC hand pad that talks to a telescope mount controller over a serial
 * port. The constructor first resets the fields used to find packet start and end bytes in
 * received data, then calls InitializeComponent to create and lay out every control. After that it
 * configures serialPort1 and timer1 and subscribes their DataReceived and Tick events. Five
 * same-sized panels at (160,380) are built and added to the form, then taken out again, so none of
 * them shows at startup. The port selector, Refresh and Init buttons start invisible, and the
 * about labels are hidden, so only the side menu, header, status bar, text area and direction pad
 * appear at first.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO.Ports;                                                          // for SerialPort

namespace TelescopeinterfaceV2
{
    public partial class MyForm : System.Windows.Forms.Form
    {
        private int counter;
        /// <summary>
        /// Array of 30 ints, allocated by the constructor with every entry at 0.
        /// </summary>
        int[] num;
        /// <summary>
        /// Declared as object[] so the string[] from SerialPort.GetPortNames can be assigned to it
        /// through array covariance and passed straight to ComboBox.Items.AddRange, which takes
        /// object[].
        /// </summary>
        object[] portNameArray;
        string RxString;
        private int cnt;
        private byte[] b;
        private byte[] varR1;
        private byte[] varR2;
        private byte[] varR3;
        private byte[] varR4;

        /// <summary>
        /// Packet-search state: the two flags, both indices, mode_find and match start at false or
        /// 0 in the constructor. They are fields, not locals, so their values outlive any single
        /// method call.
        /// </summary>
        bool start_find, end_find;
        int start_index, end_index, mode_find, i, j, c, match;
        /// <summary>
        /// update_menu_once starts at 0; prev_update_menu_value is left at the int default of 0.
        /// </summary>
        int update_menu_once, prev_update_menu_value;
        /// <summary>
        /// Two 200-element int buffers, allocated by the constructor and zero-filled by the
        /// runtime.
        /// </summary>
        int[] Rxarray;
        int[] Rxarray2;
        /// <summary>
        /// Both start at 0 in the constructor.
        /// </summary>
        int btnMode, user_object;
        /// <summary>
        /// Both flags start false.
        /// </summary>
        bool about, dragging;

        #region Designer Initialization

        private System.Windows.Forms.RichTextBox richTxtRx;
        private System.Windows.Forms.Button btnInit;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.ComboBox portBox;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblAbout1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label lblAbout2;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Button btnUserObject2;
        /// <summary>
        /// A Point value, not a control, even though it sits among the designer fields; it stays at
        /// (0,0) until assigned.
        /// </summary>
        private System.Drawing.Point offset;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblTracking;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblDisplayedCoordinates;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label lblTrackingSpeed;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label lblSlewMode;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel pnlTxtBox;
        private System.Windows.Forms.Panel pnlR3;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button btnSelect1;
        private System.Windows.Forms.Button btnSelect2;
        private System.Windows.Forms.Button btnSelect3;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button btnLeft;
        private System.Windows.Forms.Button btnRight;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button btnUserObject;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panel31;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel panel44;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel panel45;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Panel panel47;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.Button button21;
        private System.Windows.Forms.TextBox textBox28;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Button button24;
        private System.Windows.Forms.Button button25;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Button button22;
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Button button32;
        private System.Windows.Forms.Button button33;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Button button30;
        private System.Windows.Forms.Button button31;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Button button28;
        private System.Windows.Forms.Button button29;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Button button26;
        private System.Windows.Forms.Button button27;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.Button button40;
        private System.Windows.Forms.Button button41;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.Button button42;
        private System.Windows.Forms.Button button43;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.Button button44;
        private System.Windows.Forms.Button button45;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.Panel panel30;
        private System.Windows.Forms.Button button38;
        private System.Windows.Forms.Button button39;
        private System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.Button button36;
        private System.Windows.Forms.Button button37;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Button button34;
        private System.Windows.Forms.Button button35;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel panel43;
        private System.Windows.Forms.Button button68;
        private System.Windows.Forms.Button button69;
        private System.Windows.Forms.TextBox textBox26;
        private System.Windows.Forms.Panel panel39;
        private System.Windows.Forms.Button button60;
        private System.Windows.Forms.Button button61;
        private System.Windows.Forms.TextBox textBox22;
        private System.Windows.Forms.Panel panel40;
        private System.Windows.Forms.Button button62;
        private System.Windows.Forms.Button button63;
        private System.Windows.Forms.TextBox textBox23;
        private System.Windows.Forms.Panel panel41;
        private System.Windows.Forms.Button button64;
        private System.Windows.Forms.Button button65;
        private System.Windows.Forms.TextBox textBox24;
        private System.Windows.Forms.Panel panel42;
        private System.Windows.Forms.Button button66;
        private System.Windows.Forms.Button button67;
        private System.Windows.Forms.TextBox textBox25;
        private System.Windows.Forms.Panel panel38;
        private System.Windows.Forms.Button button58;
        private System.Windows.Forms.Button button59;
        private System.Windows.Forms.TextBox textBox21;
        private System.Windows.Forms.Panel panel35;
        private System.Windows.Forms.Button button52;
        private System.Windows.Forms.Button button53;
        private System.Windows.Forms.TextBox textBox18;
        private System.Windows.Forms.Panel panel36;
        private System.Windows.Forms.Button button54;
        private System.Windows.Forms.Button button55;
        private System.Windows.Forms.TextBox textBox19;
        private System.Windows.Forms.Panel panel37;
        private System.Windows.Forms.Button button56;
        private System.Windows.Forms.Button button57;
        private System.Windows.Forms.TextBox textBox20;
        private System.Windows.Forms.Panel panel34;
        private System.Windows.Forms.Button button50;
        private System.Windows.Forms.Button button51;
        private System.Windows.Forms.TextBox textBox17;
        private System.Windows.Forms.Panel panel33;
        private System.Windows.Forms.Button button48;
        private System.Windows.Forms.Button button49;
        private System.Windows.Forms.TextBox textBox16;
        private System.Windows.Forms.Panel panel32;
        private System.Windows.Forms.Button button46;
        private System.Windows.Forms.Button button47;
        private System.Windows.Forms.TextBox textBox15;
        private System.Windows.Forms.Panel panel48;
        private System.Windows.Forms.Button button70;
        private System.Windows.Forms.Button button71;
        private System.Windows.Forms.TextBox textBox29;
        private System.Windows.Forms.Panel panel46;
        private System.Windows.Forms.Button button72;
        private System.Windows.Forms.Button button73;
        private System.Windows.Forms.TextBox textBox27;
        private System.Windows.Forms.Label lblExitApp;



        /// <summary>
        /// serialPort1 and timer1 are constructed with this container, which adds them to it.
        /// Disposing the container in Dispose therefore also disposes the port and the timer.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.richTxtRx = new System.Windows.Forms.RichTextBox();
            this.btnInit = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.portBox = new System.Windows.Forms.ComboBox();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblAbout1 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.lblAbout2 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.btnUserObject2 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblTracking = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.lblDisplayedCoordinates = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.lblTrackingSpeed = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lblSlewMode = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.pnlTxtBox = new System.Windows.Forms.Panel();
            this.pnlR3 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.btnSelect1 = new System.Windows.Forms.Button();
            this.btnSelect2 = new System.Windows.Forms.Button();
            this.btnSelect3 = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.panel21 = new System.Windows.Forms.Panel();
            this.button5 = new System.Windows.Forms.Button();
            this.btnLeft = new System.Windows.Forms.Button();
            this.btnRight = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.btnUserObject = new System.Windows.Forms.Button();
            this.panel23 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.panel24 = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.panel31 = new System.Windows.Forms.Panel();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.panel44 = new System.Windows.Forms.Panel();
            this.label24 = new System.Windows.Forms.Label();
            this.panel45 = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.panel47 = new System.Windows.Forms.Panel();
            this.button20 = new System.Windows.Forms.Button();
            this.button21 = new System.Windows.Forms.Button();
            this.textBox28 = new System.Windows.Forms.TextBox();
            this.panel15 = new System.Windows.Forms.Panel();
            this.button24 = new System.Windows.Forms.Button();
            this.button25 = new System.Windows.Forms.Button();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.panel14 = new System.Windows.Forms.Panel();
            this.button22 = new System.Windows.Forms.Button();
            this.button23 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.panel19 = new System.Windows.Forms.Panel();
            this.button32 = new System.Windows.Forms.Button();
            this.button33 = new System.Windows.Forms.Button();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.panel18 = new System.Windows.Forms.Panel();
            this.button30 = new System.Windows.Forms.Button();
            this.button31 = new System.Windows.Forms.Button();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.panel17 = new System.Windows.Forms.Panel();
            this.button28 = new System.Windows.Forms.Button();
            this.button29 = new System.Windows.Forms.Button();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.panel16 = new System.Windows.Forms.Panel();
            this.button26 = new System.Windows.Forms.Button();
            this.button27 = new System.Windows.Forms.Button();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.panel27 = new System.Windows.Forms.Panel();
            this.button40 = new System.Windows.Forms.Button();
            this.button41 = new System.Windows.Forms.Button();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.panel28 = new System.Windows.Forms.Panel();
            this.button42 = new System.Windows.Forms.Button();
            this.button43 = new System.Windows.Forms.Button();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.panel29 = new System.Windows.Forms.Panel();
            this.button44 = new System.Windows.Forms.Button();
            this.button45 = new System.Windows.Forms.Button();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.panel30 = new System.Windows.Forms.Panel();
            this.button38 = new System.Windows.Forms.Button();
            this.button39 = new System.Windows.Forms.Button();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.panel26 = new System.Windows.Forms.Panel();
            this.button36 = new System.Windows.Forms.Button();
            this.button37 = new System.Windows.Forms.Button();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.panel25 = new System.Windows.Forms.Panel();
            this.button34 = new System.Windows.Forms.Button();
            this.button35 = new System.Windows.Forms.Button();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.panel43 = new System.Windows.Forms.Panel();
            this.button68 = new System.Windows.Forms.Button();
            this.button69 = new System.Windows.Forms.Button();
            this.textBox26 = new System.Windows.Forms.TextBox();
            this.panel39 = new System.Windows.Forms.Panel();
            this.button60 = new System.Windows.Forms.Button();
            this.button61 = new System.Windows.Forms.Button();
            this.textBox22 = new System.Windows.Forms.TextBox();
            this.panel40 = new System.Windows.Forms.Panel();
            this.button62 = new System.Windows.Forms.Button();
            this.button63 = new System.Windows.Forms.Button();
            this.textBox23 = new System.Windows.Forms.TextBox();
            this.panel41 = new System.Windows.Forms.Panel();
            this.button64 = new System.Windows.Forms.Button();
            this.button65 = new System.Windows.Forms.Button();
            this.textBox24 = new System.Windows.Forms.TextBox();
            this.panel42 = new System.Windows.Forms.Panel();
            this.button66 = new System.Windows.Forms.Button();
            this.button67 = new System.Windows.Forms.Button();
            this.textBox25 = new System.Windows.Forms.TextBox();
            this.panel38 = new System.Windows.Forms.Panel();
            this.button58 = new System.Windows.Forms.Button();
            this.button59 = new System.Windows.Forms.Button();
            this.textBox21 = new System.Windows.Forms.TextBox();
            this.panel35 = new System.Windows.Forms.Panel();
            this.button52 = new System.Windows.Forms.Button();
            this.button53 = new System.Windows.Forms.Button();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.panel36 = new System.Windows.Forms.Panel();
            this.button54 = new System.Windows.Forms.Button();
            this.button55 = new System.Windows.Forms.Button();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.panel37 = new System.Windows.Forms.Panel();
            this.button56 = new System.Windows.Forms.Button();
            this.button57 = new System.Windows.Forms.Button();
            this.textBox20 = new System.Windows.Forms.TextBox();
            this.panel34 = new System.Windows.Forms.Panel();
            this.button50 = new System.Windows.Forms.Button();
            this.button51 = new System.Windows.Forms.Button();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.panel33 = new System.Windows.Forms.Panel();
            this.button48 = new System.Windows.Forms.Button();
            this.button49 = new System.Windows.Forms.Button();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.panel32 = new System.Windows.Forms.Panel();
            this.button46 = new System.Windows.Forms.Button();
            this.button47 = new System.Windows.Forms.Button();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.panel48 = new System.Windows.Forms.Panel();
            this.button70 = new System.Windows.Forms.Button();
            this.button71 = new System.Windows.Forms.Button();
            this.textBox29 = new System.Windows.Forms.TextBox();
            this.panel46 = new System.Windows.Forms.Panel();
            this.button72 = new System.Windows.Forms.Button();
            this.button73 = new System.Windows.Forms.Button();
            this.textBox27 = new System.Windows.Forms.TextBox();
            this.lblExitApp = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.button5);
            this.panel1.Controls.Add(this.button4);
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.lblExitApp);
            this.panel1.Size = new System.Drawing.Size(150, 600);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(10, 10);
            this.pictureBox1.Size = new System.Drawing.Size(130, 100);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(10, 130);
            this.button5.Size = new System.Drawing.Size(130, 40);
            this.button5.Text = "HandPad";
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(10, 180);
            this.button4.Size = new System.Drawing.Size(130, 40);
            this.button4.Text = "Serial Port";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(10, 230);
            this.button3.Size = new System.Drawing.Size(130, 40);
            this.button3.Text = "About";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // lblExitApp
            // 
            this.lblExitApp.Location = new System.Drawing.Point(10, 290);
            this.lblExitApp.Size = new System.Drawing.Size(130, 30);
            this.lblExitApp.Text = "Exit";
            this.lblExitApp.Click += new System.EventHandler(this.lblExitApp_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Location = new System.Drawing.Point(150, 0);
            this.panel3.Size = new System.Drawing.Size(750, 60);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 5);
            this.label2.Size = new System.Drawing.Size(400, 20);
            this.label2.Text = "TelescopeinterfaceV2";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 30);
            this.label1.Size = new System.Drawing.Size(400, 25);
            this.label1.Text = "HandPad Screen";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.panel7);
            this.panel2.Controls.Add(this.panel9);
            this.panel2.Controls.Add(this.panel11);
            this.panel2.Location = new System.Drawing.Point(150, 60);
            this.panel2.Size = new System.Drawing.Size(750, 50);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.panel4);
            this.panel5.Size = new System.Drawing.Size(180, 50);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.lblTracking);
            this.panel4.Location = new System.Drawing.Point(5, 5);
            this.panel4.Size = new System.Drawing.Size(170, 40);
            // 
            // label3
            // 
            this.label3.Size = new System.Drawing.Size(100, 40);
            this.label3.Text = "Tracking";
            // 
            // lblTracking
            // 
            this.lblTracking.Location = new System.Drawing.Point(100, 0);
            this.lblTracking.Size = new System.Drawing.Size(70, 40);
            this.lblTracking.Text = "-";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.panel6);
            this.panel7.Location = new System.Drawing.Point(185, 0);
            this.panel7.Size = new System.Drawing.Size(180, 50);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.label6);
            this.panel6.Controls.Add(this.lblSlewMode);
            this.panel6.Location = new System.Drawing.Point(5, 5);
            this.panel6.Size = new System.Drawing.Size(170, 40);
            // 
            // label6
            // 
            this.label6.Size = new System.Drawing.Size(100, 40);
            this.label6.Text = "Slew mode";
            // 
            // lblSlewMode
            // 
            this.lblSlewMode.Location = new System.Drawing.Point(100, 0);
            this.lblSlewMode.Size = new System.Drawing.Size(70, 40);
            this.lblSlewMode.Text = "-";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.panel8);
            this.panel9.Location = new System.Drawing.Point(370, 0);
            this.panel9.Size = new System.Drawing.Size(180, 50);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.label8);
            this.panel8.Controls.Add(this.lblTrackingSpeed);
            this.panel8.Location = new System.Drawing.Point(5, 5);
            this.panel8.Size = new System.Drawing.Size(170, 40);
            // 
            // label8
            // 
            this.label8.Size = new System.Drawing.Size(100, 40);
            this.label8.Text = "Tracking speed";
            // 
            // lblTrackingSpeed
            // 
            this.lblTrackingSpeed.Location = new System.Drawing.Point(100, 0);
            this.lblTrackingSpeed.Size = new System.Drawing.Size(70, 40);
            this.lblTrackingSpeed.Text = "-";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.panel10);
            this.panel11.Location = new System.Drawing.Point(555, 0);
            this.panel11.Size = new System.Drawing.Size(195, 50);
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.label10);
            this.panel10.Controls.Add(this.label11);
            this.panel10.Controls.Add(this.lblDisplayedCoordinates);
            this.panel10.Location = new System.Drawing.Point(5, 5);
            this.panel10.Size = new System.Drawing.Size(185, 40);
            // 
            // label10
            // 
            this.label10.Size = new System.Drawing.Size(185, 18);
            this.label10.Text = "Displayed coordinates";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(0, 20);
            this.label11.Size = new System.Drawing.Size(90, 20);
            this.label11.Text = "-";
            // 
            // lblDisplayedCoordinates
            // 
            this.lblDisplayedCoordinates.Location = new System.Drawing.Point(90, 20);
            this.lblDisplayedCoordinates.Size = new System.Drawing.Size(95, 20);
            this.lblDisplayedCoordinates.Text = "-";
            // 
            // pnlTxtBox
            // 
            this.pnlTxtBox.Controls.Add(this.richTxtRx);
            this.pnlTxtBox.Location = new System.Drawing.Point(160, 120);
            this.pnlTxtBox.Size = new System.Drawing.Size(400, 230);
            // 
            // richTxtRx
            // 
            this.richTxtRx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTxtRx.ReadOnly = true;
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.label15);
            this.panel21.Controls.Add(this.btnUp);
            this.panel21.Controls.Add(this.btnLeft);
            this.panel21.Controls.Add(this.btnRight);
            this.panel21.Controls.Add(this.btnDown);
            this.panel21.Controls.Add(this.btnSelect1);
            this.panel21.Controls.Add(this.btnSelect2);
            this.panel21.Controls.Add(this.btnSelect3);
            this.panel21.Location = new System.Drawing.Point(570, 120);
            this.panel21.Size = new System.Drawing.Size(320, 230);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(10, 10);
            this.label15.Size = new System.Drawing.Size(100, 20);
            // 
            // btnUp
            // 
            this.btnUp.Location = new System.Drawing.Point(130, 10);
            this.btnUp.Size = new System.Drawing.Size(60, 40);
            this.btnUp.Text = "Up";
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnLeft
            // 
            this.btnLeft.Location = new System.Drawing.Point(60, 60);
            this.btnLeft.Size = new System.Drawing.Size(60, 40);
            this.btnLeft.Text = "Left";
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // btnRight
            // 
            this.btnRight.Location = new System.Drawing.Point(200, 60);
            this.btnRight.Size = new System.Drawing.Size(60, 40);
            this.btnRight.Text = "Right";
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // btnDown
            // 
            this.btnDown.Location = new System.Drawing.Point(130, 110);
            this.btnDown.Size = new System.Drawing.Size(60, 40);
            this.btnDown.Text = "Down";
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnSelect1
            // 
            this.btnSelect1.Location = new System.Drawing.Point(20, 170);
            this.btnSelect1.Size = new System.Drawing.Size(80, 40);
            this.btnSelect1.Text = "Select 1";
            // 
            // btnSelect2
            // 
            this.btnSelect2.Location = new System.Drawing.Point(120, 170);
            this.btnSelect2.Size = new System.Drawing.Size(80, 40);
            this.btnSelect2.Text = "Select 2";
            // 
            // btnSelect3
            // 
            this.btnSelect3.Location = new System.Drawing.Point(220, 170);
            this.btnSelect3.Size = new System.Drawing.Size(80, 40);
            this.btnSelect3.Text = "Select 3";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(570, 355);
            this.label14.Size = new System.Drawing.Size(320, 20);
            // 
            // portBox
            // 
            this.portBox.Visible = false;
            this.portBox.Location = new System.Drawing.Point(170, 130);
            this.portBox.Size = new System.Drawing.Size(160, 21);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Visible = false;
            this.btnRefresh.Location = new System.Drawing.Point(340, 128);
            this.btnRefresh.Size = new System.Drawing.Size(80, 25);
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnInit
            // 
            this.btnInit.Visible = false;
            this.btnInit.Location = new System.Drawing.Point(430, 128);
            this.btnInit.Size = new System.Drawing.Size(80, 25);
            this.btnInit.Text = "Init";
            this.btnInit.Click += new System.EventHandler(this.btnInit_Click);
            // 
            // lblAbout1
            // 
            this.lblAbout1.Location = new System.Drawing.Point(170, 130);
            this.lblAbout1.Size = new System.Drawing.Size(380, 40);
            this.lblAbout1.Text = "PC hand pad for the telescope mount controller";
            // 
            // linkLabel1
            // 
            this.linkLabel1.Location = new System.Drawing.Point(170, 175);
            this.linkLabel1.Size = new System.Drawing.Size(380, 20);
            this.linkLabel1.Text = "TelescopeinterfaceV2";
            // 
            // lblAbout2
            // 
            this.lblAbout2.Location = new System.Drawing.Point(170, 200);
            this.lblAbout2.Size = new System.Drawing.Size(380, 40);
            this.lblAbout2.Text = "Serial link: 230400 baud, 8N1, no handshake";
            // 
            // pnlR3
            // 
            this.pnlR3.Controls.Add(this.label12);
            this.pnlR3.Controls.Add(this.label13);
            this.pnlR3.Controls.Add(this.listBox1);
            this.pnlR3.Controls.Add(this.btnUserObject);
            this.pnlR3.Controls.Add(this.btnUserObject2);
            this.pnlR3.Location = new System.Drawing.Point(160, 380);
            this.pnlR3.Size = new System.Drawing.Size(730, 200);
            this.pnlR3.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlR3_Paint);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(10, 5);
            this.label12.Size = new System.Drawing.Size(300, 20);
            this.label12.Text = "Search coordinates";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(10, 30);
            this.label13.Size = new System.Drawing.Size(300, 20);
            this.label13.Text = "Objects";
            // 
            // listBox1
            // 
            this.listBox1.Location = new System.Drawing.Point(10, 55);
            this.listBox1.Size = new System.Drawing.Size(300, 120);
            // 
            // btnUserObject
            // 
            this.btnUserObject.Location = new System.Drawing.Point(320, 55);
            this.btnUserObject.Size = new System.Drawing.Size(120, 30);
            this.btnUserObject.Text = "User object";
            // 
            // btnUserObject2
            // 
            this.btnUserObject2.Location = new System.Drawing.Point(320, 95);
            this.btnUserObject2.Size = new System.Drawing.Size(120, 30);
            this.btnUserObject2.Text = "User object 2";
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.label16);
            this.panel23.Controls.Add(this.panel47);
            this.panel23.Controls.Add(this.panel14);
            this.panel23.Controls.Add(this.panel15);
            this.panel23.Controls.Add(this.panel16);
            this.panel23.Controls.Add(this.panel17);
            this.panel23.Controls.Add(this.panel18);
            this.panel23.Controls.Add(this.panel19);
            this.panel23.Location = new System.Drawing.Point(160, 380);
            this.panel23.Size = new System.Drawing.Size(730, 200);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(10, 5);
            this.label16.Size = new System.Drawing.Size(700, 20);
            this.label16.Text = "Goto coordinates: RA (H M S), Dec (N/S D M S)";
            // 
            // panel47
            // 
            this.panel47.Controls.Add(this.textBox28);
            this.panel47.Controls.Add(this.button21);
            this.panel47.Controls.Add(this.button20);
            this.panel47.Location = new System.Drawing.Point(10, 35);
            this.panel47.Size = new System.Drawing.Size(90, 22);
            // 
            // textBox28
            // 
            this.textBox28.Size = new System.Drawing.Size(44, 20);
            this.textBox28.Text = "HH";
            this.textBox28.TextChanged += new System.EventHandler(this.textBox28_TextChanged);
            this.textBox28.GotFocus += new System.EventHandler(this.textBox28_OnGotFocus);
            this.textBox28.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox28_KeyPress);
            // 
            // button21
            // 
            this.button21.Location = new System.Drawing.Point(46, 0);
            this.button21.Size = new System.Drawing.Size(22, 22);
            this.button21.Text = "+";
            this.button21.Click += new System.EventHandler(this.button21_Click);
            // 
            // button20
            // 
            this.button20.Location = new System.Drawing.Point(68, 0);
            this.button20.Size = new System.Drawing.Size(22, 22);
            this.button20.Text = "-";
            this.button20.Click += new System.EventHandler(this.button20_Click);
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.textBox1);
            this.panel14.Controls.Add(this.button23);
            this.panel14.Controls.Add(this.button22);
            this.panel14.Location = new System.Drawing.Point(105, 35);
            this.panel14.Size = new System.Drawing.Size(90, 22);
            // 
            // textBox1
            // 
            this.textBox1.Size = new System.Drawing.Size(44, 20);
            this.textBox1.Text = "MM";
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox1.GotFocus += new System.EventHandler(this.textBox1_OnGotFocus);
            // 
            // button23
            // 
            this.button23.Location = new System.Drawing.Point(46, 0);
            this.button23.Size = new System.Drawing.Size(22, 22);
            this.button23.Text = "+";
            this.button23.Click += new System.EventHandler(this.button23_Click);
            // 
            // button22
            // 
            this.button22.Location = new System.Drawing.Point(68, 0);
            this.button22.Size = new System.Drawing.Size(22, 22);
            this.button22.Text = "-";
            this.button22.Click += new System.EventHandler(this.button22_Click);
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.textBox2);
            this.panel15.Controls.Add(this.button25);
            this.panel15.Controls.Add(this.button24);
            this.panel15.Location = new System.Drawing.Point(200, 35);
            this.panel15.Size = new System.Drawing.Size(90, 22);
            // 
            // textBox2
            // 
            this.textBox2.Size = new System.Drawing.Size(44, 20);
            this.textBox2.Text = "SS";
            this.textBox2.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            this.textBox2.GotFocus += new System.EventHandler(this.textBox2_OnGotFocus);
            // 
            // button25
            // 
            this.button25.Location = new System.Drawing.Point(46, 0);
            this.button25.Size = new System.Drawing.Size(22, 22);
            this.button25.Text = "+";
            this.button25.Click += new System.EventHandler(this.button25_Click);
            // 
            // button24
            // 
            this.button24.Location = new System.Drawing.Point(68, 0);
            this.button24.Size = new System.Drawing.Size(22, 22);
            this.button24.Text = "-";
            this.button24.Click += new System.EventHandler(this.button24_Click);
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.textBox3);
            this.panel16.Controls.Add(this.button27);
            this.panel16.Controls.Add(this.button26);
            this.panel16.Location = new System.Drawing.Point(10, 70);
            this.panel16.Size = new System.Drawing.Size(90, 22);
            // 
            // textBox3
            // 
            this.textBox3.Size = new System.Drawing.Size(44, 20);
            this.textBox3.Text = "N";
            this.textBox3.TextChanged += new System.EventHandler(this.textBox3_TextChanged_1);
            this.textBox3.GotFocus += new System.EventHandler(this.textBox3_OnGotFocus);
            // 
            // button27
            // 
            this.button27.Location = new System.Drawing.Point(46, 0);
            this.button27.Size = new System.Drawing.Size(22, 22);
            this.button27.Text = "+";
            this.button27.Click += new System.EventHandler(this.button27_Click_1);
            // 
            // button26
            // 
            this.button26.Location = new System.Drawing.Point(68, 0);
            this.button26.Size = new System.Drawing.Size(22, 22);
            this.button26.Text = "-";
            this.button26.Click += new System.EventHandler(this.button26_Click_1);
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.textBox4);
            this.panel17.Controls.Add(this.button29);
            this.panel17.Controls.Add(this.button28);
            this.panel17.Location = new System.Drawing.Point(105, 70);
            this.panel17.Size = new System.Drawing.Size(90, 22);
            // 
            // textBox4
            // 
            this.textBox4.Size = new System.Drawing.Size(44, 20);
            this.textBox4.Text = "DD";
            this.textBox4.TextChanged += new System.EventHandler(this.textBox4_TextChanged);
            this.textBox4.GotFocus += new System.EventHandler(this.textBox4_OnGotFocus);
            // 
            // button29
            // 
            this.button29.Location = new System.Drawing.Point(46, 0);
            this.button29.Size = new System.Drawing.Size(22, 22);
            this.button29.Text = "+";
            this.button29.Click += new System.EventHandler(this.button29_Click);
            // 
            // button28
            // 
            this.button28.Location = new System.Drawing.Point(68, 0);
            this.button28.Size = new System.Drawing.Size(22, 22);
            this.button28.Text = "-";
            this.button28.Click += new System.EventHandler(this.button28_Click);
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.textBox5);
            this.panel18.Controls.Add(this.button31);
            this.panel18.Controls.Add(this.button30);
            this.panel18.Location = new System.Drawing.Point(200, 70);
            this.panel18.Size = new System.Drawing.Size(90, 22);
            // 
            // textBox5
            // 
            this.textBox5.Size = new System.Drawing.Size(44, 20);
            this.textBox5.Text = "MM";
            this.textBox5.TextChanged += new System.EventHandler(this.textBox5_TextChanged);
            this.textBox5.GotFocus += new System.EventHandler(this.textBox5_OnGotFocus);
            // 
            // button31
            // 
            this.button31.Location = new System.Drawing.Point(46, 0);
            this.button31.Size = new System.Drawing.Size(22, 22);
            this.button31.Text = "+";
            this.button31.Click += new System.EventHandler(this.button31_Click);
            // 
            // button30
            // 
            this.button30.Location = new System.Drawing.Point(68, 0);
            this.button30.Size = new System.Drawing.Size(22, 22);
            this.button30.Text = "-";
            this.button30.Click += new System.EventHandler(this.button30_Click);
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.textBox6);
            this.panel19.Controls.Add(this.button33);
            this.panel19.Controls.Add(this.button32);
            this.panel19.Location = new System.Drawing.Point(295, 70);
            this.panel19.Size = new System.Drawing.Size(90, 22);
            // 
            // textBox6
            // 
            this.textBox6.Size = new System.Drawing.Size(44, 20);
            this.textBox6.Text = "SS";
            this.textBox6.TextChanged += new System.EventHandler(this.textBox6_TextChanged);
            this.textBox6.GotFocus += new System.EventHandler(this.textBox6_OnGotFocus);
            // 
            // button33
            // 
            this.button33.Location = new System.Drawing.Point(46, 0);
            this.button33.Size = new System.Drawing.Size(22, 22);
            this.button33.Text = "+";
            this.button33.Click += new System.EventHandler(this.button33_Click);
            // 
            // button32
            // 
            this.button32.Location = new System.Drawing.Point(68, 0);
            this.button32.Size = new System.Drawing.Size(22, 22);
            this.button32.Text = "-";
            this.button32.Click += new System.EventHandler(this.button32_Click);
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.label17);
            this.panel24.Controls.Add(this.panel31);
            this.panel24.Controls.Add(this.label18);
            this.panel24.Controls.Add(this.panel32);
            this.panel24.Controls.Add(this.panel33);
            this.panel24.Controls.Add(this.panel34);
            this.panel24.Controls.Add(this.label19);
            this.panel24.Controls.Add(this.panel35);
            this.panel24.Controls.Add(this.panel36);
            this.panel24.Controls.Add(this.panel37);
            this.panel24.Controls.Add(this.panel38);
            this.panel24.Controls.Add(this.label20);
            this.panel24.Controls.Add(this.panel39);
            this.panel24.Controls.Add(this.panel40);
            this.panel24.Controls.Add(this.panel41);
            this.panel24.Controls.Add(this.panel42);
            this.panel24.Controls.Add(this.label21);
            this.panel24.Controls.Add(this.panel43);
            this.panel24.Location = new System.Drawing.Point(160, 380);
            this.panel24.Size = new System.Drawing.Size(730, 200);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(10, 5);
            this.label17.Size = new System.Drawing.Size(120, 20);
            this.label17.Text = "Site name";
            // 
            // panel31
            // 
            this.panel31.Controls.Add(this.textBox8);
            this.panel31.Location = new System.Drawing.Point(140, 5);
            this.panel31.Size = new System.Drawing.Size(190, 24);
            // 
            // textBox8
            // 
            this.textBox8.Size = new System.Drawing.Size(185, 20);
            this.textBox8.TextChanged += new System.EventHandler(this.textBox8_TextChanged);
            this.textBox8.GotFocus += new System.EventHandler(this.textBox8_OnGotFocus);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(10, 35);
            this.label18.Size = new System.Drawing.Size(120, 20);
            this.label18.Text = "Time zone";
            this.label18.Click += new System.EventHandler(this.label18_Click);
            // 
            // panel32
            // 
            this.panel32.Controls.Add(this.textBox15);
            this.panel32.Controls.Add(this.button47);
            this.panel32.Controls.Add(this.button46);
            this.panel32.Location = new System.Drawing.Point(140, 35);
            this.panel32.Size = new System.Drawing.Size(90, 22);
            // 
            // textBox15
            // 
            this.textBox15.Size = new System.Drawing.Size(44, 20);
            this.textBox15.Text = "E";
            this.textBox15.TextChanged += new System.EventHandler(this.textBox15_TextChanged);
            this.textBox15.GotFocus += new System.EventHandler(this.textBox15_OnGotFocus);
            // 
            // button47
            // 
            this.button47.Location = new System.Drawing.Point(46, 0);
            this.button47.Size = new System.Drawing.Size(22, 22);
            this.button47.Text = "+";
            this.button47.Click += new System.EventHandler(this.button47_Click);
            // 
            // button46
            // 
            this.button46.Location = new System.Drawing.Point(68, 0);
            this.button46.Size = new System.Drawing.Size(22, 22);
            this.button46.Text = "-";
            this.button46.Click += new System.EventHandler(this.button46_Click);
            // 
            // panel33
            // 
            this.panel33.Controls.Add(this.textBox16);
            this.panel33.Controls.Add(this.button49);
            this.panel33.Controls.Add(this.button48);
            this.panel33.Location = new System.Drawing.Point(235, 35);
            this.panel33.Size = new System.Drawing.Size(90, 22);
            // 
            // textBox16
            // 
            this.textBox16.Size = new System.Drawing.Size(44, 20);
            this.textBox16.Text = "HH";
            this.textBox16.TextChanged += new System.EventHandler(this.textBox16_TextChanged);
            this.textBox16.GotFocus += new System.EventHandler(this.textBox16_OnGotFocus);
            // 
            // button49
            // 
            this.button49.Location = new System.Drawing.Point(46, 0);
            this.button49.Size = new System.Drawing.Size(22, 22);
            this.button49.Text = "+";
            this.button49.Click += new System.EventHandler(this.button49_Click);
            // 
            // button48
            // 
            this.button48.Location = new System.Drawing.Point(68, 0);
            this.button48.Size = new System.Drawing.Size(22, 22);
            this.button48.Text = "-";
            this.button48.Click += new System.EventHandler(this.button48_Click);
            // 
            // panel34
            // 
            this.panel34.Controls.Add(this.textBox17);
            this.panel34.Controls.Add(this.button51);
            this.panel34.Controls.Add(this.button50);
            this.panel34.Location = new System.Drawing.Point(330, 35);
            this.panel34.Size = new System.Drawing.Size(90, 22);
            // 
            // textBox17
            // 
            this.textBox17.Size = new System.Drawing.Size(44, 20);
            this.textBox17.Text = "0";
            this.textBox17.TextChanged += new System.EventHandler(this.textBox17_TextChanged);
            this.textBox17.GotFocus += new System.EventHandler(this.textBox17_OnGotFocus);
            // 
            // button51
            // 
            this.button51.Location = new System.Drawing.Point(46, 0);
            this.button51.Size = new System.Drawing.Size(22, 22);
            this.button51.Text = "+";
            this.button51.Click += new System.EventHandler(this.button51_Click);
            // 
            // button50
            // 
            this.button50.Location = new System.Drawing.Point(68, 0);
            this.button50.Size = new System.Drawing.Size(22, 22);
            this.button50.Text = "-";
            this.button50.Click += new System.EventHandler(this.button50_Click);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(10, 65);
            this.label19.Size = new System.Drawing.Size(120, 20);
            this.label19.Text = "Longitude";
            // 
            // panel35
            // 
            this.panel35.Controls.Add(this.textBox18);
            this.panel35.Controls.Add(this.button53);
            this.panel35.Controls.Add(this.button52);
            this.panel35.Location = new System.Drawing.Point(140, 65);
            this.panel35.Size = new System.Drawing.Size(90, 22);
            // 
            // textBox18
            // 
            this.textBox18.Size = new System.Drawing.Size(44, 20);
            this.textBox18.Text = "E";
            this.textBox18.TextChanged += new System.EventHandler(this.textBox18_TextChanged);
            this.textBox18.GotFocus += new System.EventHandler(this.textBox18_OnGotFocus);
            // 
            // button53
            // 
            this.button53.Location = new System.Drawing.Point(46, 0);
            this.button53.Size = new System.Drawing.Size(22, 22);
            this.button53.Text = "+";
            this.button53.Click += new System.EventHandler(this.button53_Click);
            // 
            // button52
            // 
            this.button52.Location = new System.Drawing.Point(68, 0);
            this.button52.Size = new System.Drawing.Size(22, 22);
            this.button52.Text = "-";
            this.button52.Click += new System.EventHandler(this.button52_Click);
            // 
            // panel36
            // 
            this.panel36.Controls.Add(this.textBox19);
            this.panel36.Controls.Add(this.button55);
            this.panel36.Controls.Add(this.button54);
            this.panel36.Location = new System.Drawing.Point(235, 65);
            this.panel36.Size = new System.Drawing.Size(90, 22);
            // 
            // textBox19
            // 
            this.textBox19.Size = new System.Drawing.Size(44, 20);
            this.textBox19.Text = "DDD";
            this.textBox19.TextChanged += new System.EventHandler(this.textBox19_TextChanged);
            this.textBox19.GotFocus += new System.EventHandler(this.textBox19_OnGotFocus);
            // 
            // button55
            // 
            this.button55.Location = new System.Drawing.Point(46, 0);
            this.button55.Size = new System.Drawing.Size(22, 22);
            this.button55.Text = "+";
            this.button55.Click += new System.EventHandler(this.button55_Click);
            // 
            // button54
            // 
            this.button54.Location = new System.Drawing.Point(68, 0);
            this.button54.Size = new System.Drawing.Size(22, 22);
            this.button54.Text = "-";
            this.button54.Click += new System.EventHandler(this.button54_Click);
            // 
            // panel37
            // 
            this.panel37.Controls.Add(this.textBox20);
            this.panel37.Controls.Add(this.button57);
            this.panel37.Controls.Add(this.button56);
            this.panel37.Location = new System.Drawing.Point(330, 65);
            this.panel37.Size = new System.Drawing.Size(90, 22);
            // 
            // textBox20
            // 
            this.textBox20.Size = new System.Drawing.Size(44, 20);
            this.textBox20.Text = "MM";
            this.textBox20.TextChanged += new System.EventHandler(this.textBox20_TextChanged);
            this.textBox20.GotFocus += new System.EventHandler(this.textBox20_OnGotFocus);
            // 
            // button57
            // 
            this.button57.Location = new System.Drawing.Point(46, 0);
            this.button57.Size = new System.Drawing.Size(22, 22);
            this.button57.Text = "+";
            this.button57.Click += new System.EventHandler(this.button57_Click);
            // 
            // button56
            // 
            this.button56.Location = new System.Drawing.Point(68, 0);
            this.button56.Size = new System.Drawing.Size(22, 22);
            this.button56.Text = "-";
            this.button56.Click += new System.EventHandler(this.button56_Click);
            // 
            // panel38
            // 
            this.panel38.Controls.Add(this.textBox21);
            this.panel38.Controls.Add(this.button59);
            this.panel38.Controls.Add(this.button58);
            this.panel38.Location = new System.Drawing.Point(425, 65);
            this.panel38.Size = new System.Drawing.Size(90, 22);
            this.panel38.Paint += new System.Windows.Forms.PaintEventHandler(this.panel38_Paint);
            // 
            // textBox21
            // 
            this.textBox21.Size = new System.Drawing.Size(44, 20);
            this.textBox21.Text = "SS";
            this.textBox21.TextChanged += new System.EventHandler(this.textBox21_TextChanged);
            this.textBox21.GotFocus += new System.EventHandler(this.textBox21_OnGotFocus);
            // 
            // button59
            // 
            this.button59.Location = new System.Drawing.Point(46, 0);
            this.button59.Size = new System.Drawing.Size(22, 22);
            this.button59.Text = "+";
            this.button59.Click += new System.EventHandler(this.button59_Click);
            // 
            // button58
            // 
            this.button58.Location = new System.Drawing.Point(68, 0);
            this.button58.Size = new System.Drawing.Size(22, 22);
            this.button58.Text = "-";
            this.button58.Click += new System.EventHandler(this.button58_Click);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(10, 95);
            this.label20.Size = new System.Drawing.Size(120, 20);
            this.label20.Text = "Latitude";
            this.label20.Click += new System.EventHandler(this.label20_Click);
            // 
            // panel39
            // 
            this.panel39.Controls.Add(this.textBox22);
            this.panel39.Controls.Add(this.button61);
            this.panel39.Controls.Add(this.button60);
            this.panel39.Location = new System.Drawing.Point(140, 95);
            this.panel39.Size = new System.Drawing.Size(90, 22);
            // 
            // textBox22
            // 
            this.textBox22.Size = new System.Drawing.Size(44, 20);
            this.textBox22.Text = "N";
            this.textBox22.GotFocus += new System.EventHandler(this.textBox22_OnGotFocus);
            // 
            // button61
            // 
            this.button61.Location = new System.Drawing.Point(46, 0);
            this.button61.Size = new System.Drawing.Size(22, 22);
            this.button61.Text = "+";
            this.button61.Click += new System.EventHandler(this.button61_Click);
            // 
            // button60
            // 
            this.button60.Location = new System.Drawing.Point(68, 0);
            this.button60.Size = new System.Drawing.Size(22, 22);
            this.button60.Text = "-";
            this.button60.Click += new System.EventHandler(this.button60_Click);
            // 
            // panel40
            // 
            this.panel40.Controls.Add(this.textBox23);
            this.panel40.Controls.Add(this.button63);
            this.panel40.Controls.Add(this.button62);
            this.panel40.Location = new System.Drawing.Point(235, 95);
            this.panel40.Size = new System.Drawing.Size(90, 22);
            // 
            // textBox23
            // 
            this.textBox23.Size = new System.Drawing.Size(44, 20);
            this.textBox23.Text = "DD";
            this.textBox23.TextChanged += new System.EventHandler(this.textBox23_TextChanged);
            this.textBox23.GotFocus += new System.EventHandler(this.textBox23_OnGotFocus);
            // 
            // button63
            // 
            this.button63.Location = new System.Drawing.Point(46, 0);
            this.button63.Size = new System.Drawing.Size(22, 22);
            this.button63.Text = "+";
            this.button63.Click += new System.EventHandler(this.button63_Click);
            // 
            // button62
            // 
            this.button62.Location = new System.Drawing.Point(68, 0);
            this.button62.Size = new System.Drawing.Size(22, 22);
            this.button62.Text = "-";
            this.button62.Click += new System.EventHandler(this.button62_Click);
            // 
            // panel41
            // 
            this.panel41.Controls.Add(this.textBox24);
            this.panel41.Controls.Add(this.button65);
            this.panel41.Controls.Add(this.button64);
            this.panel41.Location = new System.Drawing.Point(330, 95);
            this.panel41.Size = new System.Drawing.Size(90, 22);
            // 
            // textBox24
            // 
            this.textBox24.Size = new System.Drawing.Size(44, 20);
            this.textBox24.Text = "MM";
            this.textBox24.TextChanged += new System.EventHandler(this.textBox24_TextChanged);
            this.textBox24.GotFocus += new System.EventHandler(this.textBox24_OnGotFocus);
            // 
            // button65
            // 
            this.button65.Location = new System.Drawing.Point(46, 0);
            this.button65.Size = new System.Drawing.Size(22, 22);
            this.button65.Text = "+";
            this.button65.Click += new System.EventHandler(this.button65_Click);
            // 
            // button64
            // 
            this.button64.Location = new System.Drawing.Point(68, 0);
            this.button64.Size = new System.Drawing.Size(22, 22);
            this.button64.Text = "-";
            this.button64.Click += new System.EventHandler(this.button64_Click);
            // 
            // panel42
            // 
            this.panel42.Controls.Add(this.textBox25);
            this.panel42.Controls.Add(this.button67);
            this.panel42.Controls.Add(this.button66);
            this.panel42.Location = new System.Drawing.Point(425, 95);
            this.panel42.Size = new System.Drawing.Size(90, 22);
            // 
            // textBox25
            // 
            this.textBox25.Size = new System.Drawing.Size(44, 20);
            this.textBox25.Text = "SS";
            this.textBox25.TextChanged += new System.EventHandler(this.textBox25_TextChanged);
            this.textBox25.GotFocus += new System.EventHandler(this.textBox25_OnGotFocus);
            // 
            // button67
            // 
            this.button67.Location = new System.Drawing.Point(46, 0);
            this.button67.Size = new System.Drawing.Size(22, 22);
            this.button67.Text = "+";
            this.button67.Click += new System.EventHandler(this.button67_Click);
            // 
            // button66
            // 
            this.button66.Location = new System.Drawing.Point(68, 0);
            this.button66.Size = new System.Drawing.Size(22, 22);
            this.button66.Text = "-";
            this.button66.Click += new System.EventHandler(this.button66_Click);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(10, 125);
            this.label21.Size = new System.Drawing.Size(120, 20);
            this.label21.Text = "Site number";
            // 
            // panel43
            // 
            this.panel43.Controls.Add(this.textBox26);
            this.panel43.Controls.Add(this.button69);
            this.panel43.Controls.Add(this.button68);
            this.panel43.Location = new System.Drawing.Point(140, 125);
            this.panel43.Size = new System.Drawing.Size(90, 22);
            // 
            // textBox26
            // 
            this.textBox26.Size = new System.Drawing.Size(44, 20);
            this.textBox26.Text = "0";
            this.textBox26.TextChanged += new System.EventHandler(this.textBox26_TextChanged);
            this.textBox26.GotFocus += new System.EventHandler(this.textBox26_OnGotFocus);
            // 
            // button69
            // 
            this.button69.Location = new System.Drawing.Point(46, 0);
            this.button69.Size = new System.Drawing.Size(22, 22);
            this.button69.Text = "+";
            this.button69.Click += new System.EventHandler(this.button69_Click);
            // 
            // button68
            // 
            this.button68.Location = new System.Drawing.Point(68, 0);
            this.button68.Size = new System.Drawing.Size(22, 22);
            this.button68.Text = "-";
            this.button68.Click += new System.EventHandler(this.button68_Click);
            // 
            // panel44
            // 
            this.panel44.Controls.Add(this.label24);
            this.panel44.Controls.Add(this.panel25);
            this.panel44.Controls.Add(this.panel26);
            this.panel44.Controls.Add(this.panel27);
            this.panel44.Controls.Add(this.panel28);
            this.panel44.Controls.Add(this.panel29);
            this.panel44.Controls.Add(this.panel30);
            this.panel44.Location = new System.Drawing.Point(160, 380);
            this.panel44.Size = new System.Drawing.Size(730, 200);
            this.panel44.Paint += new System.Windows.Forms.PaintEventHandler(this.panel44_Paint);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(10, 5);
            this.label24.Size = new System.Drawing.Size(700, 20);
            this.label24.Text = "Date (Y M D) and time (H M S)";
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.textBox9);
            this.panel25.Controls.Add(this.button35);
            this.panel25.Controls.Add(this.button34);
            this.panel25.Location = new System.Drawing.Point(10, 35);
            this.panel25.Size = new System.Drawing.Size(90, 22);
            this.panel25.Paint += new System.Windows.Forms.PaintEventHandler(this.panel25_Paint);
            // 
            // textBox9
            // 
            this.textBox9.Size = new System.Drawing.Size(44, 20);
            this.textBox9.Text = "YYYY";
            this.textBox9.TextChanged += new System.EventHandler(this.textBox9_TextChanged);
            this.textBox9.GotFocus += new System.EventHandler(this.textBox9_OnGotFocus);
            this.textBox9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox9_KeyPress);
            // 
            // button35
            // 
            this.button35.Location = new System.Drawing.Point(46, 0);
            this.button35.Size = new System.Drawing.Size(22, 22);
            this.button35.Text = "+";
            this.button35.Click += new System.EventHandler(this.button35_Click);
            // 
            // button34
            // 
            this.button34.Location = new System.Drawing.Point(68, 0);
            this.button34.Size = new System.Drawing.Size(22, 22);
            this.button34.Text = "-";
            this.button34.Click += new System.EventHandler(this.button34_Click);
            // 
            // panel26
            // 
            this.panel26.Controls.Add(this.textBox10);
            this.panel26.Controls.Add(this.button37);
            this.panel26.Controls.Add(this.button36);
            this.panel26.Location = new System.Drawing.Point(105, 35);
            this.panel26.Size = new System.Drawing.Size(90, 22);
            // 
            // textBox10
            // 
            this.textBox10.Size = new System.Drawing.Size(44, 20);
            this.textBox10.Text = "MM";
            this.textBox10.TextChanged += new System.EventHandler(this.textBox10_TextChanged);
            this.textBox10.GotFocus += new System.EventHandler(this.textBox10_OnGotFocus);
            // 
            // button37
            // 
            this.button37.Location = new System.Drawing.Point(46, 0);
            this.button37.Size = new System.Drawing.Size(22, 22);
            this.button37.Text = "+";
            this.button37.Click += new System.EventHandler(this.button37_Click);
            // 
            // button36
            // 
            this.button36.Location = new System.Drawing.Point(68, 0);
            this.button36.Size = new System.Drawing.Size(22, 22);
            this.button36.Text = "-";
            this.button36.Click += new System.EventHandler(this.button36_Click);
            // 
            // panel27
            // 
            this.panel27.Controls.Add(this.textBox11);
            this.panel27.Controls.Add(this.button39);
            this.panel27.Controls.Add(this.button38);
            this.panel27.Location = new System.Drawing.Point(200, 35);
            this.panel27.Size = new System.Drawing.Size(90, 22);
            // 
            // textBox11
            // 
            this.textBox11.Size = new System.Drawing.Size(44, 20);
            this.textBox11.Text = "DD";
            this.textBox11.TextChanged += new System.EventHandler(this.textBox11_TextChanged_1);
            this.textBox11.GotFocus += new System.EventHandler(this.textBox11_OnGotFocus);
            // 
            // button39
            // 
            this.button39.Location = new System.Drawing.Point(46, 0);
            this.button39.Size = new System.Drawing.Size(22, 22);
            this.button39.Text = "+";
            this.button39.Click += new System.EventHandler(this.button39_Click);
            // 
            // button38
            // 
            this.button38.Location = new System.Drawing.Point(68, 0);
            this.button38.Size = new System.Drawing.Size(22, 22);
            this.button38.Text = "-";
            this.button38.Click += new System.EventHandler(this.button38_Click);
            // 
            // panel28
            // 
            this.panel28.Controls.Add(this.textBox12);
            this.panel28.Controls.Add(this.button41);
            this.panel28.Controls.Add(this.button40);
            this.panel28.Location = new System.Drawing.Point(10, 70);
            this.panel28.Size = new System.Drawing.Size(90, 22);
            // 
            // textBox12
            // 
            this.textBox12.Size = new System.Drawing.Size(44, 20);
            this.textBox12.Text = "HH";
            this.textBox12.TextChanged += new System.EventHandler(this.textBox12_TextChanged);
            this.textBox12.GotFocus += new System.EventHandler(this.textBox12_OnGotFocus);
            // 
            // button41
            // 
            this.button41.Location = new System.Drawing.Point(46, 0);
            this.button41.Size = new System.Drawing.Size(22, 22);
            this.button41.Text = "+";
            this.button41.Click += new System.EventHandler(this.button41_Click);
            // 
            // button40
            // 
            this.button40.Location = new System.Drawing.Point(68, 0);
            this.button40.Size = new System.Drawing.Size(22, 22);
            this.button40.Text = "-";
            this.button40.Click += new System.EventHandler(this.button40_Click);
            // 
            // panel29
            // 
            this.panel29.Controls.Add(this.textBox13);
            this.panel29.Controls.Add(this.button43);
            this.panel29.Controls.Add(this.button42);
            this.panel29.Location = new System.Drawing.Point(105, 70);
            this.panel29.Size = new System.Drawing.Size(90, 22);
            // 
            // textBox13
            // 
            this.textBox13.Size = new System.Drawing.Size(44, 20);
            this.textBox13.Text = "MM";
            this.textBox13.TextChanged += new System.EventHandler(this.textBox13_TextChanged);
            this.textBox13.GotFocus += new System.EventHandler(this.textBox13_OnGotFocus);
            // 
            // button43
            // 
            this.button43.Location = new System.Drawing.Point(46, 0);
            this.button43.Size = new System.Drawing.Size(22, 22);
            this.button43.Text = "+";
            this.button43.Click += new System.EventHandler(this.button43_Click);
            // 
            // button42
            // 
            this.button42.Location = new System.Drawing.Point(68, 0);
            this.button42.Size = new System.Drawing.Size(22, 22);
            this.button42.Text = "-";
            this.button42.Click += new System.EventHandler(this.button42_Click);
            // 
            // panel30
            // 
            this.panel30.Controls.Add(this.textBox14);
            this.panel30.Controls.Add(this.button45);
            this.panel30.Controls.Add(this.button44);
            this.panel30.Location = new System.Drawing.Point(200, 70);
            this.panel30.Size = new System.Drawing.Size(90, 22);
            // 
            // textBox14
            // 
            this.textBox14.Size = new System.Drawing.Size(44, 20);
            this.textBox14.Text = "SS";
            this.textBox14.TextChanged += new System.EventHandler(this.textBox14_TextChanged);
            this.textBox14.GotFocus += new System.EventHandler(this.textBox14_OnGotFocus);
            // 
            // button45
            // 
            this.button45.Location = new System.Drawing.Point(46, 0);
            this.button45.Size = new System.Drawing.Size(22, 22);
            this.button45.Text = "+";
            this.button45.Click += new System.EventHandler(this.button45_Click);
            // 
            // button44
            // 
            this.button44.Location = new System.Drawing.Point(68, 0);
            this.button44.Size = new System.Drawing.Size(22, 22);
            this.button44.Text = "-";
            this.button44.Click += new System.EventHandler(this.button44_Click);
            // 
            // panel45
            // 
            this.panel45.Controls.Add(this.label22);
            this.panel45.Controls.Add(this.panel48);
            this.panel45.Controls.Add(this.label23);
            this.panel45.Controls.Add(this.panel46);
            this.panel45.Location = new System.Drawing.Point(160, 380);
            this.panel45.Size = new System.Drawing.Size(730, 200);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(10, 5);
            this.label22.Size = new System.Drawing.Size(120, 20);
            this.label22.Text = "Value 1";
            // 
            // panel48
            // 
            this.panel48.Controls.Add(this.textBox29);
            this.panel48.Controls.Add(this.button71);
            this.panel48.Controls.Add(this.button70);
            this.panel48.Location = new System.Drawing.Point(140, 5);
            this.panel48.Size = new System.Drawing.Size(90, 22);
            // 
            // textBox29
            // 
            this.textBox29.Size = new System.Drawing.Size(44, 20);
            this.textBox29.Text = "0";
            this.textBox29.TextChanged += new System.EventHandler(this.textBox29_TextChanged);
            this.textBox29.GotFocus += new System.EventHandler(this.textBox29_OnGotFocus);
            this.textBox29.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox29_KeyPress);
            // 
            // button71
            // 
            this.button71.Location = new System.Drawing.Point(46, 0);
            this.button71.Size = new System.Drawing.Size(22, 22);
            this.button71.Text = "+";
            this.button71.Click += new System.EventHandler(this.button71_Click);
            // 
            // button70
            // 
            this.button70.Location = new System.Drawing.Point(68, 0);
            this.button70.Size = new System.Drawing.Size(22, 22);
            this.button70.Text = "-";
            this.button70.Click += new System.EventHandler(this.button70_Click);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(10, 35);
            this.label23.Size = new System.Drawing.Size(120, 20);
            this.label23.Text = "Value 2";
            // 
            // panel46
            // 
            this.panel46.Controls.Add(this.textBox27);
            this.panel46.Controls.Add(this.button73);
            this.panel46.Controls.Add(this.button72);
            this.panel46.Location = new System.Drawing.Point(140, 35);
            this.panel46.Size = new System.Drawing.Size(90, 22);
            // 
            // textBox27
            // 
            this.textBox27.Size = new System.Drawing.Size(44, 20);
            this.textBox27.Text = "0";
            this.textBox27.TextChanged += new System.EventHandler(this.textBox27_TextChanged);
            this.textBox27.GotFocus += new System.EventHandler(this.textBox27_OnGotFocus);
            this.textBox27.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox27_KeyPress);
            // 
            // button73
            // 
            this.button73.Location = new System.Drawing.Point(46, 0);
            this.button73.Size = new System.Drawing.Size(22, 22);
            this.button73.Text = "+";
            this.button73.Click += new System.EventHandler(this.button73_Click);
            // 
            // button72
            // 
            this.button72.Location = new System.Drawing.Point(68, 0);
            this.button72.Size = new System.Drawing.Size(22, 22);
            this.button72.Text = "-";
            this.button72.Click += new System.EventHandler(this.button72_Click);
            // 
            // MyForm
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnlTxtBox);
            this.Controls.Add(this.panel21);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.portBox);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnInit);
            this.Controls.Add(this.lblAbout1);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.lblAbout2);
            this.Controls.Add(this.pnlR3);
            this.Controls.Add(this.panel23);
            this.Controls.Add(this.panel24);
            this.Controls.Add(this.panel44);
            this.Controls.Add(this.panel45);
            this.Text = "TelescopeinterfaceV2";
            this.Load += new System.EventHandler(this.MyForm_Load);
            this.ResumeLayout(false);
        }

        #endregion


        /// <summary>
        /// The order matters: the plain fields are set first, and everything that touches a control
        /// or component comes after InitializeComponent. Before that call, portBox, serialPort1,
        /// timer1 and the panels are still null.
        /// </summary>
        public MyForm()                             // Here starts the Form program
        {
            counter = 0;
            // num holds 30 counters.
            num = new int[30];
            cnt = 0;
            start_find = false;                                                     // PC starts searching for the start Byte of the data package from micro
            end_find = false;                                                       // PC starts searching for the END Byte of the data package from micro
            start_index = 0;                                                        // Check if byte is the begin byte of the package
            end_index = 0;                                                          // Check if byte is the end byte of the package
            mode_find = 0;                                                          // PC not in state of wait for the Start or End bit
            i = 0;
            j = 0;
            match = 0;
            update_menu_once = 0;                                                   // Update the PC program once when Program reads packaged data from micro
            Rxarray = new int[200];
            Rxarray2 = new int[200];
            btnMode = 0;
            user_object = 0;
            about = false;
            dragging = false;

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // The names are read once here, so a port plugged in later is not listed until the
            // combo box items are filled again.
            portNameArray = SerialPort.GetPortNames();                               // return string array of port names for this computer
            portBox.Items.AddRange(portNameArray);                              // combo box gets string array
            // Settings are applied while the port is closed; the constructor never opens it. With
            // 8 data bits, one stop bit and no parity this is the 8N1 framing the about text
            // describes.
            serialPort1.BaudRate = 230400;                                      // set baud rate
            serialPort1.DataBits = 8;                                           // set number of data bits
            serialPort1.StopBits = System.IO.Ports.StopBits.One;                // StopBits.One;
            serialPort1.Parity = System.IO.Ports.Parity.None;                   // set parity
            serialPort1.Handshake = System.IO.Ports.Handshake.None;             // SerialPort.Handshake = none;
            // A blocking Read or Write on this port throws TimeoutException if it cannot finish
            // within 2000 ms.
            serialPort1.ReadTimeout = 2000;                                     // set read timeout for port to 2000 ms.
            serialPort1.WriteTimeout = 2000;                                    // set write timeout for port to 2000 ms
            // SerialPort raises DataReceived on a thread-pool thread, not the UI thread. Any
            // handler code that reads or writes controls must go through Invoke or BeginInvoke.
            serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(serialPort1_DataReceived);

            // A Windows Forms timer cannot actually fire every 1 ms; ticks arrive at the system
            // timer resolution, typically 10 to 16 ms. The timer is also not enabled here, so
            // nothing ticks until Enabled is set or Start is called.
            timer1.Interval = 1;                                                    // 1 ms 
            // Tick is delivered through the UI message loop, so its handler runs on the UI thread
            // and may touch controls directly.
            timer1.Tick += new System.EventHandler(timer1_Tick);

            // label14 sits under the direction pad at (570,355). It gets no text in
            // InitializeComponent, so it starts blank here.
            label14.Text = string.Empty;

            // pnlR3, panel23, panel24, panel44 and panel45 all share location (160,380) and size
            // 730x200, so they would overlap if left in place. Removing them from Controls does
            // not dispose them; the fields still hold them, and adding one back shows it with its
            // children intact.
            this.Controls.Remove(pnlR3);
            this.Controls.Remove(panel23);
            this.Controls.Remove(panel24);
            this.Controls.Remove(panel44);
            this.Controls.Remove(panel45);

            // Unlike the panels, these labels stay in the form's Controls and are only made
            // invisible, so Show brings them back in place. They share the area of the text panel
            // with portBox, btnRefresh and btnInit.
            lblAbout1.Hide();
            lblAbout2.Hide();
            linkLabel1.Hide();

            // Walks all 30 entries of num and sets each to 0.
            for (int n = 0; n < num.Length; n++)
            {
                num[n] = 0;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only for an explicit Dispose call, not finalization. Managed
            // components are released only in that case, because during finalization they may
            // already have been collected.
            if (disposing)
            {
                // components is assigned in InitializeComponent, so it can still be null if
                // disposal happens before that call completes.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base call runs whether disposing is true or false, so the form's own window
            // handle and child controls are released on every path.
            base.Dispose(disposing);
        }
    }
}
