using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO.Ports;                                                          // for SerialPort

namespace TelescopeinterfaceV2
{
    public partial class MyForm : System.Windows.Forms.Form
    {
        private int counter;
        int[] num;
        object[] portNameArray;
        string RxString;
        private int cnt;
        private byte[] b;
        private byte[] varR1;
        private byte[] varR2;
        private byte[] varR3;
        private byte[] varR4;

        bool start_find, end_find;
        int start_index, end_index, mode_find, i, j, c, match;
        int update_menu_once, prev_update_menu_value;
        int[] Rxarray;
        int[] Rxarray2;
        int btnMode, user_object;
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
        private System.Windows.Forms.Label lblDidplayedCoordinates;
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



        private System.ComponentModel.IContainer components;
        #endregion


        /// <summary>
        /// Fields are set before InitializeComponent, and the port and timer settings come after
        /// it, because serialPort1, timer1 and the other controls only exist once
        /// InitializeComponent has run.
        /// </summary>
        public MyForm()                             // Here starts the Form program
        {
            counter = 0;
            // num holds 30 counters. Any loop over it must use the same bound of 30.
            num = new int[30];
            cnt = 0;
            // These values put the packet parser in its idle state, so the first received byte is
            // examined as a possible start byte.
            start_find = false;                                                     // PC starts searching for the start Byte of the data package from micro
            end_find = false;                                                       // PC starts searching for the END Byte of the data package from micro
            start_index = 0;                                                        // Check if byte is the begin byte of the package
            end_index = 0;                                                          // Check if byte is the end byte of the package
            mode_find = 0;                                                          // PC not in state of wait for the Start or End bit
            i = 0;
            j = 0;
            match = 0;
            // Together with prev_update_menu_value, this flag limits the menu refresh to once per
            // received packet instead of once per byte.
            update_menu_once = 0;                                                   // Update the PC program once when Program reads packaged data from micro
            // Each receive buffer holds 200 entries, so any index written into Rxarray or Rxarray2
            // must stay in the range 0 to 199.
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

            int n;
            // GetPortNames returns a string[]. It is held as object[] so it can go straight into
            // ComboBox.Items.AddRange. The list is filled once here, with whatever ports exist at
            // construction.
            portNameArray = SerialPort.GetPortNames();                               // return string array of port names for this computer
            portBox.Items.AddRange(portNameArray);                              // combo box gets string array
            // All of these settings are applied before the port is opened. Both ends of a serial
            // link must agree on them, so 230400 baud with 8 data bits, no parity and one stop bit
            // has to match the mount controller's own configuration.
            serialPort1.BaudRate = 230400;                                      // set baud rate
            serialPort1.DataBits = 8;                                           // set number of data bits
            serialPort1.StopBits = System.IO.Ports.StopBits.One;                // StopBits.One;
            serialPort1.Parity = System.IO.Ports.Parity.None;                   // set parity
            // With no flow control, the controller cannot be told to pause. At 230400 baud,
            // incoming bytes must be drained from the driver buffer fast enough or they are lost.
            serialPort1.Handshake = System.IO.Ports.Handshake.None;             // SerialPort.Handshake = none;
            // A blocking Read that gets no data within 2000 ms throws TimeoutException instead of
            // waiting forever.
            serialPort1.ReadTimeout = 2000;                                     // set read timeout for port to 2000 ms.
            serialPort1.WriteTimeout = 2000;                                    // set write timeout for port to 2000 ms
            // DataReceived is raised on a thread-pool thread, not the UI thread. Any change to
            // controls from serialPort1_DataReceived has to be marshalled with Invoke or
            // BeginInvoke, or the form throws a cross-thread exception.
            serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(serialPort1_DataReceived);

            // A Windows Forms timer runs on the UI thread and cannot tick faster than the system
            // timer resolution. A 1 ms interval therefore means "as often as the message loop
            // allows", not 1000 ticks per second.
            timer1.Interval = 1;                                                    // 1 ms 
            timer1.Tick += new System.EventHandler(timer1_Tick);

            // label14 starts blank whatever text the designer gave it.
            label14.Text = string.Empty;

            // Removing these panels only detaches them from the form; they are not disposed. The
            // fields still reference them, so the same instances can later be shown again with
            // Controls.Add.
            this.Controls.Remove(pnlR3);
            this.Controls.Remove(panel23);
            this.Controls.Remove(panel24);
            this.Controls.Remove(panel44);
            this.Controls.Remove(panel45);

            // The about text starts hidden, which matches about = false set above.
            lblAbout1.Hide();
            lblAbout2.Hide();
            linkLabel1.Hide();

            // The upper bound 30 must match the length allocated for num in the constructor's
            // first lines, or the loop throws IndexOutOfRangeException.
            for (n = 0; n < 30; n++)
            {
                num[n] = 0;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true, meaning Dispose was
            // called explicitly. On the finalizer path they may already have been collected and
            // must not be touched.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // base.Dispose runs last so the form's own handle and child controls are released
            // after the components container.
            base.Dispose(disposing);
        }
    }
}
