/*
 * Runs the telescope hand pad form. It switches between three screens, talks to the mount over
 * serialPort1 and keeps the numbers entered in the coordinate, date, time and site boxes.
 * button4_Click, button5_Click and button3_Click show the serial setup, HandPad and About screens
 * by hiding controls and removing or adding panels. The shared about flag records whether a screen
 * other than HandPad is showing. After btnInit_Click opens a port, timer1_Tick and
 * serialPort1_DataReceived both run serialPort1_Read, which parses framed packets into btnMode and
 * richTxtRx and calls button5_Click to add the panel for a new mode. The arrow buttons send
 * four-byte framed commands only in modes 1, 2 and 10, and each numeric box pairs a TextChanged
 * parser with plus and minus buttons that clamp one slot of the shared num array.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
namespace TelescopeinterfaceV2
{
    public partial class MyForm : Form
    {

        private void label4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Switches to the serial setup screen. Setting about to true stops serialPort1_Read from
        /// rebuilding mode panels while this screen shows. All five mode panels are removed, not
        /// just the one for btnMode, so whichever panel button5_Click added is gone. button5_Click
        /// puts pnlTxtBox and the right panel back when the user returns.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            this.about = true;
            this.Controls.Remove(this.pnlTxtBox);

            this.label1.Text = "Serial Port Setup";
            // label14 belongs to the HandPad screen. It is hidden here and shown again by
            // button5_Click.
            this.label14.Hide();
            

            this.Controls.Remove(this.pnlR3);

            this.Controls.Remove(this.panel23);
            this.Controls.Remove(this.panel24);
            this.Controls.Remove(this.panel44);
            this.Controls.Remove(this.panel45);

            this.btnDown.Hide();
            this.btnUp.Hide();
            this.btnLeft.Hide();
            this.btnRight.Hide();
            this.btnSelect1.Hide();
            this.btnSelect2.Hide();
            this.btnSelect3.Hide();

            // Only these three controls are usable on this screen: pick a port in portBox, refresh
            // the list, then open the port with btnInit_Click.
            this.portBox.Show();
            this.btnRefresh.Show();
            this.btnInit.Show();

            this.lblAbout1.Hide();
            this.linkLabel1.Hide();
            this.lblAbout2.Hide();

        }

        /// <summary>
        /// Shows the HandPad screen and adds the panel for the current btnMode. It only adds panels
        /// and never removes one, so a caller must first remove the old mode panel, as
        /// button4_Click, button3_Click and serialPort1_Read do before calling or leaving this
        /// screen.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)

            
        {
            // Clearing about lets serialPort1_Read swap mode panels again when the mount reports a
            // new mode.
            this.about = false;
            this.portBox.Hide();
            this.btnRefresh.Hide();
            this.btnInit.Hide();

            this.lblAbout1.Hide();
            this.linkLabel1.Hide();
            this.lblAbout2.Hide();
            
            // pnlTxtBox was removed by both the setup and About screens, so it is added back here
            // on every return to HandPad.
            this.Controls.Add(this.pnlTxtBox);

            this.label1.Text = "HandPad Screen";

           
                this.btnDown.Show();
                this.btnUp.Show();
                this.btnLeft.Show();
                this.btnRight.Show();
                this.btnSelect1.Show();
                this.btnSelect2.Show();
                this.btnSelect3.Show();
                this.label14.Show();

            // btnMode is the first body byte of the last packet read. For example, a packet FA 08
            // ... FB sets btnMode to 8, and this switch adds panel23. Modes 3, 4, 7, 8 and 9 each
            // have one panel, and any other mode, such as 1, adds none.
            switch (this.btnMode)
            {
                case 3:
                    // srch cord
                    this.Controls.Add(this.pnlR3);
                    break;

                case 7:
                    // mng site
                    this.Controls.Add(this.panel24);
                    break;

                case 8:
                    // goto cord
                    this.Controls.Add(this.panel23);
                    break;

                case 9:
                    // rst classic aligmt
                    this.Controls.Add(this.panel44);
                    break;

                case 4:
                    this.Controls.Add(this.panel45);
                    break;

                // A mode with no panel shows only the text box, label14 and the arrow and select
                // buttons.
                default:
                    break;

            }

        }

        /// <summary>
        /// Switches to the About screen. It can be reached from either other screen, so it hides
        /// both the setup controls and the HandPad controls. It also sets about, so incoming
        /// packets still update richTxtRx and btnMode but add no mode panel.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            this.about = true;

            this.Controls.Remove(this.pnlTxtBox);
           
            this.portBox.Hide();
            this.btnRefresh.Hide();
            this.btnInit.Hide();

            this.btnDown.Hide();
            this.btnUp.Hide();
            this.btnLeft.Hide();
            this.btnRight.Hide();
            this.btnSelect1.Hide();
            this.btnSelect2.Hide();
            this.btnSelect3.Hide();



            this.label14.Hide();

            // All five mode panels are removed for the same reason as in button4_Click: this
            // method does not know which one, if any, is attached.
            this.Controls.Remove(this.pnlR3);

            this.Controls.Remove(this.panel23);
            this.Controls.Remove(this.panel24);
            this.Controls.Remove(this.panel44);
            this.Controls.Remove(this.panel45);


            this.label1.Text = "About";

            
                // The three About labels are shown only here. Both other screens hide them.
                this.lblAbout1.Show();
                this.linkLabel1.Show();
                this.lblAbout2.Show();
    }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The list is filled again with the ports that exist now, such as one plugged in after
            // the start.
            portBox.Items.Clear();
            // GetPortNames gives the names present at this moment. If none are present, the array
            // is empty and the box stays empty.
            portNameArray = SerialPort.GetPortNames();
            portBox.Items.AddRange(portNameArray);
        }

        private void btnInit_Click(object sender, EventArgs e)
        {
            // Opens the port chosen in portBox and starts timer1, which reads it. A failure, such
            // as no port chosen, is shown in a message box and the form stays up.
            try
            {
                // SerialPort does not accept a new PortName while the port is open, so any open
                // port is closed first. This lets Init be pressed again to move to another port.
                if (serialPort1.IsOpen)
                {
                    serialPort1.Close();
                }
                serialPort1.PortName = portBox.Text;
                serialPort1.Open();
                // If Open throws, this line is skipped. A timer left running from an earlier port
                // keeps ticking, and serialPort1_Read returns at once on each tick while the port
                // is closed.
                timer1.Start();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Mono never raises DataReceived on Linux, so the timer polls the port.
            this.serialPort1_Read();
        }

        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // DataReceived is raised on a thread other than the form's. serialPort1_Read sets
            // control text and changes the form's Controls, so BeginInvoke queues the read onto
            // the form's thread instead of running it here. If an earlier read already drained the
            // port, the queued call finds BytesToRead at 0 and returns.
            this.BeginInvoke(new MethodInvoker(this.serialPort1_Read));
        }

        /// <summary>
        /// Reads what waits on the open port and parses the mount's packets: 0xFA, the mode byte,
        /// the hand pad screen's text and 0xFB. Bytes outside a packet are dropped, a start byte
        /// inside a packet begins it again, and bytes past the 200 of Rxarray are dropped.
        /// </summary>
        private void serialPort1_Read()
        {
            // A closed port, or no bytes waiting, ends the call at once, so polling ticks with no
            // data do no work.
            if (!serialPort1.IsOpen || serialPort1.BytesToRead == 0)
            {
                return;
            }
            // The buffer is sized from BytesToRead. The loop is bounded by count, not data.Length,
            // because Read can return fewer bytes than were asked for.
            byte[] data = new byte[serialPort1.BytesToRead];
            int count = serialPort1.Read(data, 0, data.Length);
            for (int k = 0; k < count; k++)
            {
                // The parse state (start_find, i and Rxarray) is kept in fields, so the next call
                // completes a packet split across two reads. Trace of FA 03 41 42 FB: FA sets i to
                // 0, 03 goes to Rxarray[0], and 41 and 42 go to Rxarray[1] and Rxarray[2], which
                // leaves i at 3. FB then ends the packet.
                if (data[k] == 0xFA)
                {
                    // A start byte always restarts the packet, even in the middle of one. Any
                    // unfinished body is dropped, and storing begins again at Rxarray[0].
                    start_find = true;
                    end_find = false;
                    i = 0;
                }
                else if (start_find && data[k] == 0xFB)
                {
                    // The end byte counts only while a packet is open. A stray FB outside a packet
                    // fails all three branches and is dropped. update_menu_once makes the block
                    // below run once for this packet, right after its last byte.
                    start_find = false;
                    end_find = true;
                    update_menu_once = 1;
                }
                else if (start_find && i < Rxarray.Length)
                {
                    // Once i reaches Rxarray.Length, further body bytes are skipped, but the
                    // packet still ends at FB. A long screen text is therefore cut short instead
                    // of running past the array.
                    Rxarray[i] = data[k];
                    i++;
                }

                // This check is inside the byte loop, so each finished packet is applied before a
                // later packet in the same read overwrites Rxarray.
                if (update_menu_once == 1)
                {
                    update_menu_once = 0;
                    // Byte 0 of the body is the mode, and bytes 1 to i-1 are the screen text, one
                    // char per byte. In the trace above, btnMode becomes 3 and RxString becomes
                    // "AB".
                    btnMode = Rxarray[0];
                    RxString = string.Empty;
                    for (j = 1; j < i; j++)
                    {
                        RxString += (char)Rxarray[j];
                    }
                    // The text is replaced, not appended, so the box shows only the latest
                    // packet's text.
                    richTxtRx.Text = RxString;

                    // On the HandPad Screen a new mode detaches the old mode panel, and
                    // button5_Click attaches the one for btnMode.
                    if (btnMode != prev_update_menu_value && !about)
                    {
                        this.Controls.Remove(this.pnlR3);
                        this.Controls.Remove(this.panel23);
                        this.Controls.Remove(this.panel24);
                        this.Controls.Remove(this.panel44);
                        this.Controls.Remove(this.panel45);
                        this.button5_Click(this, EventArgs.Empty);
                    }
                    // prev_update_menu_value is updated even while about is set. A mode change
                    // that arrives on the setup or About screen is therefore not replayed here
                    // later. button5_Click reads btnMode directly when the user returns to
                    // HandPad.
                    prev_update_menu_value = btnMode;
                }
            }
        }

    private void btnLeft_Click(object sender, EventArgs e)
        {
            // left
            this.SendLeft();
        }

        /// <summary>
        /// Sends the left command only while btnMode is 1, 2 or 10. In any other mode the press is
        /// ignored and nothing is written. The frame uses the same FA start and FB end bytes as
        /// incoming packets, with 0x41 then 0x31 between them. The up, down and right senders
        /// differ only in that third byte.
        /// </summary>
        private void SendLeft()
        {
            switch (this.btnMode)
            {
                case 1:
                    break;
                case 2:
                    break;
                case 10:
                    // precess
                    break;
                default:
                    return;
            }

            // Nothing is written unless the port is open, so presses before btnInit_Click do
            // nothing and show no message. A write that throws on an open port shows its message
            // in a message box.
            if (serialPort1.IsOpen)
            {
                try
                {
                    Byte[] command = new Byte[4];
                    command[0] = 0XFA;
                    command[1] = 0x41;
                    command[2] = 0x31;
                    command[3] = 0xFB;
                    serialPort1.Write(command, 0, command.Length);
                }
                catch (Exception x)
                {
                    MessageBox.Show(x.Message);
                }
            }
        }

        private void button12_Click(object sender, EventArgs e)
        {

        }

        private void button13_Click(object sender, EventArgs e)
        {

        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            //down
            this.SendDown();
        }

        /// <summary>
        /// Uses the same mode gate, open-port check and frame as SendLeft, with 0x7A as the third
        /// byte.
        /// </summary>
        private void SendDown()
        {
            switch (this.btnMode)
            {
                case 1:
                    break;
                case 2:
                    break;
                case 10:
                    //precess
                    break;
                default:
                    return;
            }

            if (serialPort1.IsOpen)
            {
                try
                {
                    Byte[] command = new Byte[4];
                    command[0] = 0XFA;
                    command[1] = 0x41;
                    command[2] = 0x7A;
                    command[3] = 0XFB;
                    serialPort1.Write(command, 0, command.Length);
                }
                catch (Exception x)
                {
                    MessageBox.Show(x.Message);
                }
            }
        }

        private void panel22_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btnRight_Click(object sender, EventArgs e)
        {
            // right
            this.SendRight();
        }

        /// <summary>
        /// Uses the same mode gate, open-port check and frame as SendLeft, with 0x33 as the third
        /// byte.
        /// </summary>
        private void SendRight()
        {
            switch ( this.btnMode)
            {
                case 1:
                    break;
                case 2:
                    break;
                case 10:
                    // precess
                    break;
                default:
                    return;
            }

            if (serialPort1.IsOpen)
            {
                try
                {
                    Byte[] command = new Byte[4];
                    command[0] = 0XFA;
                    command[1] = 0x41;
                    command[2] = 0x33;
                    command[3] = 0XFB;
                    serialPort1.Write(command, 0, command.Length);
                }
                catch (Exception x)
                {
                    MessageBox.Show(x.Message);
                }
            }
        }

        private void pnlR3_Paint(object sender, PaintEventArgs e)
        {

        }
        private void label18_Click(object sender, EventArgs e)
        {

        }

        private void textBox8_TextChanged(object sender, EventArgs e)
        {

        }
        private void label20_Click(object sender, EventArgs e)
        {


        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            // up
            this.SendUp();

        }

        /// <summary>
        /// Uses the same mode gate, open-port check and frame as SendLeft, with 0x71 as the third
        /// byte.
        /// </summary>
        private void SendUp()
        {
            switch (this.btnMode)
            {
                case 1:
                    break;
                case 2:
                    break;
                case 10:
                    // precess
                    break;
                default:
                    return;
            }

            if (serialPort1.IsOpen)
            {
                try
                {
                    Byte[] command = new Byte[4];
                    command[0] = 0XFA;
                    command[1] = 0x41;
                    command[2] = 0x71;
                    command[3] = 0XFB;
                    serialPort1.Write(command, 0, command.Length);
                }
                catch (Exception x)
                {
                    MessageBox.Show(x.Message);
                }
            }
        }

        private void flowLayoutPanel28_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel25_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel38_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel44_Paint(object sender, PaintEventArgs e)
        {

        }

        private void flowLayoutPanel4_Paint(object sender, PaintEventArgs e)
        {

        }

        private void MyForm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Raises num[0] by one, caps it at 23, then writes it back to textBox28. That write fires
        /// textBox28_TextChanged, which parses the same value into num[0] again. A typed value
        /// above the cap is only pulled down here: with 40 typed, one press gives 41, which is
        /// clamped to 23.
        /// </summary>
        private void button21_Click(object sender, EventArgs e)
        {
            num[0] += 1;
            if (num[0] >= 23)
            {
                num[0] = 23;
            }
            textBox28.Text = Convert.ToString(num[0]);
        }


        /// <summary>
        /// Lowers num[0] by one with a floor of 0, so pressing at 0 leaves 0 shown.
        /// </summary>
        private void button20_Click(object sender, EventArgs e)
        {
            num[0] -= 1;
            if (num[0] <= 0)
            {
                num[0] = 0;
            }
            if (num[0] >= 0)
            {
                textBox28.Text = Convert.ToString(num[0]);
            }

        }

        /// <summary>
        /// Copies typed digits into num[0]. The texts H and HH and the empty text left by
        /// textBox28_OnGotFocus are skipped, so num[0] keeps its last value while the box shows
        /// them. uint.Parse rejects other letters and negative numbers such as -5. These show the
        /// parse error in a message box and leave num[0] unchanged. No range is checked here, so
        /// typing 99 stores 99 until a plus or minus button clamps it.
        /// </summary>
        private void textBox28_TextChanged(object sender, EventArgs e)
        {
            if (textBox28.Text != "H" && textBox28.Text != "HH" && textBox28.Text != "")
            {
                try
                {
                    num[0] = (int)uint.Parse(textBox28.Text);
                }
                catch (Exception x)
                {
                    MessageBox.Show(x.Message);
                }
            }
        }

        /// <summary>
        /// Clearing on focus lets the user type over the box. The empty text this leaves is ignored
        /// by textBox28_TextChanged, so the plus and minus buttons still start from the old num[0].
        /// For example, with num[0] at 5, focusing the box and pressing plus shows 6.
        /// </summary>
        private void textBox28_OnGotFocus(object sender, EventArgs e)
        {
            textBox28.Text = "";
        }

        /// <summary>
        /// Marking the key handled stops e, w and q, in either case, from reaching the box. Every
        /// other key, including other letters, still gets through, and the TextChanged parser is
        /// left to reject it.
        /// </summary>
        private void textBox28_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 'e' || e.KeyChar == 'E' || e.KeyChar == 'w' || e.KeyChar == 'W' || e.KeyChar == 'q' || e.KeyChar == 'Q')
            {

                e.Handled = true;
            }
        }

        /// <summary>
        /// Blocks the same six letters as textBox28_KeyPress. Digits reach textBox9_TextChanged,
        /// which stores them in num[7].
        /// </summary>
        private void textBox9_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 'e' || e.KeyChar == 'E' || e.KeyChar == 'w' || e.KeyChar == 'W' || e.KeyChar == 'q' || e.KeyChar == 'Q')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Blocks the same six letters as textBox28_KeyPress. Digits reach textBox29_TextChanged
        /// and num[25].
        /// </summary>
        private void textBox29_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 'e' || e.KeyChar == 'E' || e.KeyChar == 'w' || e.KeyChar == 'W' || e.KeyChar == 'q' || e.KeyChar == 'Q')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Blocks the same six letters as textBox28_KeyPress. Digits reach textBox27_TextChanged
        /// and num[26].
        /// </summary>
        private void textBox27_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 'e' || e.KeyChar == 'E' || e.KeyChar == 'w' || e.KeyChar == 'W' || e.KeyChar == 'q' || e.KeyChar == 'Q')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Parses the same way as textBox28_TextChanged but stores into num[1], skipping M, MM and
        /// empty text.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            if (textBox1.Text != "M" && textBox1.Text != "MM" && textBox1.Text != "")
            {
                try
                {
                    num[1] = (int)uint.Parse(textBox1.Text);
                }
                catch (Exception x)
                {
                    MessageBox.Show(x.Message);
                }

            }
        }

        private void textBox1_OnGotFocus(object sender, EventArgs e)
        {
            textBox1.Text = "";
        }

        /// <summary>
        /// num[1] runs from 0 to 59 under these buttons. For example, 59 plus one is clamped back
        /// to 59.
        /// </summary>
        private void button23_Click(object sender, EventArgs e)
        {
            num[1] += 1;
            if (num[1] >= 59)
            {
                num[1] = 59;
            }
            textBox1.Text = Convert.ToString(num[1]);
        }

        private void button22_Click(object sender, EventArgs e)
        {
            num[1] -= 1;
            if (num[1] <= 0)
            {
                num[1] = 0;
            }
            if (num[1]>=0)
            {
                textBox1.Text = Convert.ToString(num[1]);
            }
            
        }

        /// <summary>
        /// Parses into num[2], skipping S, SS and empty text. Failures show in a message box as for
        /// textBox28.
        /// </summary>
        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            if (textBox2.Text != "S" && textBox2.Text != "SS" && textBox2.Text != "")
            {
                try
                {
                    num[2] =(int)uint.Parse(textBox2.Text);
                }
                catch (Exception x)
                {
                    MessageBox.Show(x.Message);
                }
            }
            
        }

        private void button25_Click(object sender, EventArgs e)
        {
            // num[2] runs from 0 to 59 under these buttons.
            num[2] += 1;
            if (num[2] >= 59)
            {
                num[2] = 59;
            }
            textBox2.Text = Convert.ToString(num[2]);
        }

        private void button24_Click(object sender, EventArgs e)
        {
            num[2] -= 1;
            if (num[2] <= 0)
            {
                num[2] = 0;
            }
            if (num[2] >= 0)
            {
                textBox2.Text = Convert.ToString(num[2]);
            }
        }

        private void textBox2_OnGotFocus(object sender, EventArgs e)
        {
            textBox2.Text = "";
        }

        private void textBox3_TextChanged_1(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Flips textBox3 between N and S. The two hemisphere buttons differ only when the box
        /// holds other text, such as the empty text after textBox3_OnGotFocus. In that case this
        /// button sets N and button26_Click_1 sets S.
        /// </summary>
        private void button27_Click_1(object sender, EventArgs e)
        {
            if (textBox3.Text == "S")
            {
                textBox3.Text = "N";
            }
            else if (textBox3.Text == "N")
            {
                textBox3.Text = "S";
            }
            else
            {
                textBox3.Text = "N";
            }
        }

        /// <summary>
        /// Flips N and S like button27_Click_1, but any other text becomes S.
        /// </summary>
        private void button26_Click_1(object sender, EventArgs e)
        {
            if (textBox3.Text == "S")
            {
                textBox3.Text = "N";
            }
            else if (textBox3.Text == "N")
            {
                textBox3.Text = "S";
            }
            else
            {
                textBox3.Text = "S";
            }
        }

        private void textBox3_OnGotFocus(object sender, EventArgs e)
        {
            textBox3.Text = "";
        }

        /// <summary>
        /// Parses into num[4], skipping D, DD and empty text.
        /// </summary>
        private void textBox4_TextChanged(object sender, EventArgs e)
        {
            if (textBox4.Text != "D" && textBox4.Text != "DD" && textBox4.Text != "")
            {
                try
                {
                    num[4] =(int)uint.Parse(textBox4.Text);
                }
                catch (Exception x)
                {
                    MessageBox.Show(x.Message);
                }
            }
        }

        private void button29_Click(object sender, EventArgs e)
        {
            // num[4] stays within 0 to 89 under these buttons. 89 plus one is clamped to 89.
            num[4] += 1;
            if (num[4] >= 89)
            {
                num[4] = 89;
            }
            textBox4.Text = Convert.ToString(num[4]);
        }

        private void button28_Click(object sender, EventArgs e)
        {
            num[4] -= 1;
            if (num[4] <= 0)
            {
                num[4] = 0;
            }
            if (num[4] >= 0)
            {
                textBox4.Text = Convert.ToString(num[4]);
            }
        }

        private void textBox4_OnGotFocus(object sender, EventArgs e)
        {
            textBox4.Text = "";
        }

        private void textBox5_OnGotFocus(object sender, EventArgs e)
        {
            textBox5.Text = "";
        }

        /// <summary>
        /// Parses into num[5], skipping M, MM and empty text.
        /// </summary>
        private void textBox5_TextChanged(object sender, EventArgs e)
        {
            if (textBox5.Text != "M" && textBox5.Text != "MM" && textBox5.Text != "")
            {
                try
                {
                    num[5] = (int)uint.Parse(textBox5.Text);
                }
                catch (Exception x)
                {
                    MessageBox.Show(x.Message);
                }

            }
        }

        private void button31_Click(object sender, EventArgs e)
        {
            // num[5] runs from 0 to 59.
            num[5] += 1;
            if (num[5] >= 59)
            {
                num[5] = 59;
            }
            textBox5.Text = Convert.ToString(num[5]);
        }

        private void button30_Click(object sender, EventArgs e)
        {
            num[5] -= 1;
            if (num[5] <= 0)
            {
                num[5] = 0;
            }
            textBox5.Text = Convert.ToString(num[5]);
        }

        private void button33_Click(object sender, EventArgs e)
        {
            // num[6] runs from 0 to 59, and the result is shown in textBox6.
            num[6] += 1;
            if (num[6] >= 59)
            {
                num[6] = 59;
            }
            textBox6.Text = Convert.ToString(num[6]);
        }

        private void button32_Click(object sender, EventArgs e)
        {
            num[6] -= 1;
            if (num[6] <= 0)
            {
                num[6] = 0;
            }
            textBox6.Text = Convert.ToString(num[6]);
        }

        /// <summary>
        /// Parses into num[6], skipping S, SS and empty text.
        /// </summary>
        private void textBox6_TextChanged(object sender, EventArgs e)
        {
            if (textBox6.Text != "S" && textBox6.Text != "SS" && textBox6.Text != "")
            {
                try
                {
                    num[6] = (int)uint.Parse(textBox6.Text);
                }
                catch (Exception x)
                {
                    MessageBox.Show(x.Message);
                }

            }
        }

        private void textBox6_OnGotFocus(object sender, EventArgs e)
        {
            textBox6.Text = "";
        }

        /// <summary>
        /// Parses the year into num[7]. The skipped texts here are Y, YYYY and empty.
        /// </summary>
        private void textBox9_TextChanged(object sender, EventArgs e)
        {
            if (textBox9.Text != "Y" && textBox9.Text != "YYYY" && textBox9.Text != "")
            {
                try
                {
                    num[7] = (int)uint.Parse(textBox9.Text);
                }
                catch (Exception x)
                {
                    MessageBox.Show(x.Message);
                }

            }
        }

        /// <summary>
        /// The year has a floor of 2020 and no ceiling. Raising from a value under 2020 lands on
        /// 2020 rather than one more: with num[7] at 0, one press shows 2020, while from 2024 it
        /// shows 2025.
        /// </summary>
        private void button35_Click(object sender, EventArgs e)
        {
            num[7] += 1;
            if (num[7] < 2020)
            {
                num[7] = 2020;
            }
            textBox9.Text = Convert.ToString(num[7]);
        }

        /// <summary>
        /// Lowering stops at 2020. 2020 minus one is 2019, which the floor lifts back to 2020.
        /// </summary>
        private void button34_Click(object sender, EventArgs e)
        {
            num[7] -= 1;
            if (num[7] <= 2020)
            {
                num[7] = 2020;
            }
            textBox9.Text = Convert.ToString(num[7]);
        }

        private void textBox9_OnGotFocus(object sender, EventArgs e)
        {
            textBox9.Text = "";
        }

        /// <summary>
        /// Parses into num[8], skipping D, DD and empty text.
        /// </summary>
        private void textBox10_TextChanged(object sender, EventArgs e)
        {
            if (textBox10.Text != "D" && textBox10.Text != "DD" && textBox10.Text != "")
            {
                try
                {
                    num[8] = (int)uint.Parse(textBox10.Text);
                }
                catch (Exception x)
                {
                    MessageBox.Show(x.Message);
                }

            }
        }

        private void button37_Click(object sender, EventArgs e)
        {
            // num[8] runs from 1 to 12 under these buttons.
            num[8] += 1;
            if (num[8] >= 12)
            {
                num[8] = 12;
            }
            textBox10.Text = Convert.ToString(num[8]);
        }

        private void button36_Click(object sender, EventArgs e)
        {
            // The floor is 1, not 0: 1 minus one gives 0, which is raised to 1.
            num[8] -= 1;
            if (num[8] <= 1)
            {
                num[8] = 1;
            }
            textBox10.Text = Convert.ToString(num[8]);
        }

        private void textBox10_OnGotFocus(object sender, EventArgs e)
        {
            textBox10.Text = "";
        }

        /// <summary>
        /// Parses into num[9], skipping D, DD and empty text.
        /// </summary>
        private void textBox11_TextChanged_1(object sender, EventArgs e)
        {
            if (textBox11.Text != "D" && textBox11.Text != "DD" && textBox11.Text != "")
            {
                try
                {
                    num[9] = (int)uint.Parse(textBox11.Text);
                }
                catch (Exception x)
                {
                    MessageBox.Show(x.Message);
                }

            }
        }

        // D
        private void button39_Click(object sender, EventArgs e)
        {
            // num[9] runs from 0 to 31.
            num[9] += 1;
            if (num[9] >= 31)
            {
                num[9] = 31;
            }
            textBox11.Text = Convert.ToString(num[9]);
        }

        private void button38_Click(object sender, EventArgs e)
        {
            num[9] -= 1;
            if (num[9] <= 0)
            {
                num[9] = 0;
            }
            textBox11.Text = Convert.ToString(num[9]);
        }

        private void textBox11_OnGotFocus(object sender, EventArgs e)
        {
            textBox11.Text = "";
        }

        /// <summary>
        /// Parses into num[10], skipping H, HH and empty text.
        /// </summary>
        private void textBox12_TextChanged(object sender, EventArgs e)
        {
            if (textBox12.Text != "H" && textBox12.Text != "HH" && textBox12.Text != "")
            {
                try
                {
                    num[10] = (int)uint.Parse(textBox12.Text);
                }
                catch (Exception x)
                {
                    MessageBox.Show(x.Message);
                }

            }
        }

        // H
        private void button41_Click(object sender, EventArgs e)
        {
            // num[10] runs from 0 to 23, and the result is shown in textBox12.
            num[10] += 1;
            if (num[10] >= 23)
            {
                num[10] = 23;
            }
            textBox12.Text = Convert.ToString(num[10]);
        }

        private void button40_Click(object sender, EventArgs e)
        {
            num[10] -= 1;
            if (num[10] <= 0)
            {
                num[10] = 0;
            }
            textBox12.Text = Convert.ToString(num[10]);
        }

        private void textBox12_OnGotFocus(object sender, EventArgs e)
        {
            textBox12.Text = "";
        }

        private void textBox13_TextChanged(object sender, EventArgs e)
        {
            if (textBox13.Text != "M" && textBox13.Text != "MM" && textBox13.Text != "")
            {
                try
                {
                    num[11] = (int)uint.Parse(textBox13.Text);
                }
                catch (Exception x)
                {
                    MessageBox.Show(x.Message);
                }

            }
        }

        // M
        private void button43_Click(object sender, EventArgs e)
        {
            // num[11] runs from 0 to 59, and the result is shown in textBox13.
            num[11] += 1;
            if (num[11] >= 59)
            {
                num[11] = 59;
            }
            textBox13.Text = Convert.ToString(num[11]);
        }

        private void button42_Click(object sender, EventArgs e)
        {
            num[11] -= 1;
            if (num[11] <= 0)
            {
                num[11] = 0;
            }
            if (num[11] >= 0)
            {
                textBox13.Text = Convert.ToString(num[11]);
            }
        }

        private void textBox13_OnGotFocus(object sender, EventArgs e)
        {
            textBox13.Text = "";
        }

        private void textBox14_TextChanged(object sender, EventArgs e)
        {
            if (textBox14.Text != "S" && textBox14.Text != "SS" && textBox14.Text != "")
            {
                try
                {
                    num[12] = (int)uint.Parse(textBox14.Text);
                }
                catch (Exception x)
                {
                    MessageBox.Show(x.Message);
                }

            }
        }

        // S
        private void button45_Click(object sender, EventArgs e)
        {
            // num[12] runs from 0 to 59, and the result is shown in textBox14.
            num[12] += 1;
            if (num[12] >= 59)
            {
                num[12] = 59;
            }
            textBox14.Text = Convert.ToString(num[12]);
        }

        private void button44_Click(object sender, EventArgs e)
        {
            num[12] -= 1;
            if (num[12] <= 0)
            {
                num[12] = 0;
            }
            if (num[12] >= 0)
            {
                textBox14.Text = Convert.ToString(num[12]);
            }
        }

        private void textBox14_OnGotFocus(object sender, EventArgs e)
        {
            textBox14.Text = "";
        }

        private void textBox8_OnGotFocus(object sender, EventArgs e)
        {
            textBox8.Text = "";
        }

        private void textBox15_TextChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Flips textBox15 between E and W. Any other text becomes E here and W in button46_Click.
        /// </summary>
        private void button47_Click(object sender, EventArgs e)
        {
            if (textBox15.Text == "E")
            {
                textBox15.Text = "W";
            }
            else if (textBox15.Text == "W")
            {
                textBox15.Text = "E";
            }
            else
            {
                textBox15.Text = "E";
            }
}

        private void button46_Click(object sender, EventArgs e)
        {
            if (textBox15.Text == "E")
            {
                textBox15.Text = "W";
            }
            else if (textBox15.Text == "W")
            {
                textBox15.Text = "E";
            }
            else
            {
                textBox15.Text = "W";
            }
        }

        private void textBox15_OnGotFocus(object sender, EventArgs e)
        {
            textBox15.Text = "";
        }

        /// <summary>
        /// Parses into num[14], skipping H, HH and empty text.
        /// </summary>
        private void textBox16_TextChanged(object sender, EventArgs e)
        {
            if (textBox16.Text != "H" && textBox16.Text != "HH" && textBox16.Text != "")
            {
                try
                {
                    num[14] = (int)uint.Parse(textBox16.Text);
                }
                catch (Exception x)
                {
                    MessageBox.Show(x.Message);
                }

            }
        }

        // h
        private void button49_Click(object sender, EventArgs e)
        {
            // num[14] has a ceiling of 12.
            num[14] += 1;
            if (num[14] >= 12)
            {
                num[14] = 12;
            }
            textBox16.Text = Convert.ToString(num[14]);
        }

        /// <summary>
        /// Any result of 0 or less is replaced by 1, so the smallest value shown is 1, and pressing
        /// at 1 leaves 1.
        /// </summary>
        private void button48_Click(object sender, EventArgs e)
        {
            num[14] -= 1;
            if (num[14] <= 0)
            {
                num[14] = 1;
            }
            textBox16.Text = Convert.ToString(num[14]);
        }

        private void textBox16_OnGotFocus(object sender, EventArgs e)
        {
            textBox16.Text = "";
        }

        /// <summary>
        /// Parses into num[15], skipping M, MM and empty text.
        /// </summary>
        private void textBox17_TextChanged(object sender, EventArgs e)
        {
            if (textBox17.Text != "M" && textBox17.Text != "MM" && textBox17.Text != "")
            {
                try
                {
                    num[15] = (int)uint.Parse(textBox17.Text);
                }
                catch (Exception x)
                {
                    MessageBox.Show(x.Message);
                }

            }
        }

        // M
        private void button51_Click(object sender, EventArgs e)
        {
            if (textBox17.Text == "0")
            {
                textBox17.Text = "30";
            }
            else if (textBox17.Text == "30")
            {
                textBox17.Text = "0";
            }
            else
            {
                textBox17.Text = "0";
            }
            textBox17.Text = Convert.ToString(num[15]);
        }

        private void button50_Click(object sender, EventArgs e)
        {
            num[15] -= 1;
            if (textBox17.Text == "0")
            {
                textBox17.Text = "30";
            }
            else if (textBox17.Text == "30")
            {
                textBox17.Text = "0";
            }
            else
            {
                textBox17.Text = "30";
            }
            textBox17.Text = Convert.ToString(num[15]);
        }

        private void textBox17_OnGotFocus(object sender, EventArgs e)
        {
            textBox17.Text = "";
        }

        private void textBox18_TextChanged(object sender, EventArgs e)
        {
        }

        // E
        private void button53_Click(object sender, EventArgs e)
        {
            // Flips textBox18 between E and W. Any other text becomes E here and W in
            // button52_Click.
            if (textBox18.Text == "E")
            {
                textBox18.Text = "W";
            }
            else if (textBox18.Text == "W")
            {
                textBox18.Text = "E";
            }
            else
            {
                textBox18.Text = "E";
            }
        }

        //w
        private void button52_Click(object sender, EventArgs e)
        {
            if (textBox18.Text == "E")
            {
                textBox18.Text = "W";
            }
            else if (textBox18.Text == "W")
            {
                textBox18.Text = "E";
            }
            else
            {
                textBox18.Text = "W";
            }
        }

        private void textBox18_OnGotFocus(object sender, EventArgs e)
        {
            textBox18.Text = "";
        }

        /// <summary>
        /// Parses into num[17]. The skipped texts are DD, DDD and empty.
        /// </summary>
        private void textBox19_TextChanged(object sender, EventArgs e)
        {
            if (textBox19.Text != "DD" && textBox19.Text != "DDD" && textBox19.Text != "")
            {
                try
                {
                    num[17] = (int)uint.Parse(textBox19.Text);
                }
                catch (Exception x)
                {
                    MessageBox.Show(x.Message);
                }

            }
        }

        private void button55_Click(object sender, EventArgs e)
        {
            // num[17] runs from 0 to 180, wider than the 0 to 89 of num[4] and num[21].
            num[17] += 1;
            if (num[17] >= 180)
            {
                num[17] = 180;
            }
            textBox19.Text = Convert.ToString(num[17]);
        }

        private void button54_Click(object sender, EventArgs e)
        {
            num[17] -= 1;
            if (num[17] <= 0)
            {
                num[17] = 0;
            }
            textBox19.Text = Convert.ToString(num[17]);
        }

        private void textBox19_OnGotFocus(object sender, EventArgs e)
        {
            textBox19.Text = "";
        }

        /// <summary>
        /// Parses into num[18], skipping M, MM and empty text.
        /// </summary>
        private void textBox20_TextChanged(object sender, EventArgs e)
        {
            if (textBox20.Text != "M" && textBox20.Text != "MM" && textBox20.Text != "")
            {
                try
                {
                    num[18] = (int)uint.Parse(textBox20.Text);
                }
                catch (Exception x)
                {
                    MessageBox.Show(x.Message);
                }

            }
        }

        // M
        private void button57_Click(object sender, EventArgs e)
        {
            // num[18] runs from 0 to 59.
            num[18] += 1;
            if (num[18] >= 59)
            {
                num[18] = 59;
            }
            textBox20.Text = Convert.ToString(num[18]);
        }

        private void button56_Click(object sender, EventArgs e)
        {
            num[18] -= 1;
            if (num[18] <= 0)
            {
                num[18] = 0;
            }
            textBox20.Text = Convert.ToString(num[18]);
        }

        private void textBox20_OnGotFocus(object sender, EventArgs e)
        {
            textBox20.Text = "";
        }

        /// <summary>
        /// Parses into num[19], skipping S, SS and empty text.
        /// </summary>
        private void textBox21_TextChanged(object sender, EventArgs e)
        {
            if (textBox21.Text != "S" && textBox21.Text != "SS" && textBox21.Text != "")
            {
                try
                {
                    num[19] = (int)uint.Parse(textBox21.Text);
                }
                catch (Exception x)
                {
                    MessageBox.Show(x.Message);
                }

            }
        }

        // S
        private void button59_Click(object sender, EventArgs e)
        {
            // num[19] runs from 0 to 59.
            num[19] += 1;
            if (num[19] >= 59)
            {
                num[19] = 59;
            }
            textBox21.Text = Convert.ToString(num[19]);
        }

        private void button58_Click(object sender, EventArgs e)
        {
            num[19] -= 1;
            if (num[19] <= 0)
            {
                num[19] = 0;
            }
            textBox21.Text = Convert.ToString(num[19]);
        }

        private void textBox21_OnGotFocus(object sender, EventArgs e)
        {
            textBox21.Text = "";
        }

        /// <summary>
        /// Flips textBox22 between N and S. Any other text becomes N here and S in button60_Click.
        /// </summary>
        private void button61_Click(object sender, EventArgs e)
        {
            if (textBox22.Text == "S")
            {
                textBox22.Text = "N";
            }
            else if (textBox22.Text == "N")
            {
                textBox22.Text = "S";
            }
            else
            {
                textBox22.Text = "N";
            }
        }

        private void button60_Click(object sender, EventArgs e)
        {
            if (textBox22.Text == "S")
            {
                textBox22.Text = "N";
            }
            else if (textBox22.Text == "N")
            {
                textBox22.Text = "S";
            }
            else
            {
                textBox22.Text = "S";
            }
        }

        private void textBox22_OnGotFocus(object sender, EventArgs e)
        {
            textBox22.Text = "";
        }

        /// <summary>
        /// Parses into num[21], skipping D, DD and empty text.
        /// </summary>
        private void textBox23_TextChanged(object sender, EventArgs e)
        {
            if (textBox23.Text != "D" && textBox23.Text != "DD" && textBox23.Text != "")
            {
                try
                {
                    num[21] = (int)uint.Parse(textBox23.Text);
                }
                catch (Exception x)
                {
                    MessageBox.Show(x.Message);
                }

            }
        }

        // D
        private void button63_Click(object sender, EventArgs e)
        {
            // num[21] runs from 0 to 89.
            num[21] += 1;
            if (num[21] >= 89)
            {
                num[21] = 89;
            }
            textBox23.Text = Convert.ToString(num[21]);
        }

        private void button62_Click(object sender, EventArgs e)
        {
            num[21] -= 1;
            if (num[21] <= 0)
            {
                num[21] = 0;
            }
            textBox23.Text = Convert.ToString(num[21]);
        }

        private void textBox23_OnGotFocus(object sender, EventArgs e)
        {
            textBox23.Text = "";
        }

        private void textBox24_TextChanged(object sender, EventArgs e)
        {
            if (textBox24.Text != "M" && textBox24.Text != "MM" && textBox24.Text != "")
            {
                try
                {
                    num[22] = (int)uint.Parse(textBox24.Text);
                }
                catch (Exception x)
                {
                    MessageBox.Show(x.Message);
                }

            }
        }

        // M
        private void button65_Click(object sender, EventArgs e)
        {
            // num[22] runs from 0 to 59, and the result is shown in textBox24.
            num[22] += 1;
            if (num[22] >= 59)
            {
                num[22] = 59;
            }
            textBox24.Text = Convert.ToString(num[22]);
        }

        private void button64_Click(object sender, EventArgs e)
        {
            num[22] -= 1;
            if (num[22] <= 0)
            {
                num[22] = 0;
            }
            textBox24.Text = Convert.ToString(num[22]);
        }

        private void textBox24_OnGotFocus(object sender, EventArgs e)
        {
            textBox24.Text = "";
        }

        private void textBox25_TextChanged(object sender, EventArgs e)
        {
            if (textBox25.Text != "S" && textBox25.Text != "SS" && textBox25.Text != "")
            {
                try
                {
                    num[23] = (int)uint.Parse(textBox25.Text);
                }
                catch (Exception x)
                {
                    MessageBox.Show(x.Message);
                }

            }
        }

        // S
        private void button67_Click(object sender, EventArgs e)
        {
            // num[23] runs from 0 to 59, and the result is shown in textBox25.
            num[23] += 1;
            if (num[23] >= 59)
            {
                num[23] = 59;
            }
            textBox25.Text = Convert.ToString(num[23]);
        }

        private void button66_Click(object sender, EventArgs e)
        {
            num[23] -= 1;
            if (num[23] <= 0)
            {
                num[23] = 0;
            }
            textBox25.Text = Convert.ToString(num[23]);
        }

        private void textBox25_OnGotFocus(object sender, EventArgs e)
        {
            textBox25.Text = "";
        }

        /// <summary>
        /// Unlike the boxes above, only the empty text is skipped here. Any text that is not a
        /// number, even a single letter, shows a parse error and leaves num[24] as it was.
        /// </summary>
        private void textBox26_TextChanged(object sender, EventArgs e)
        {
            if (textBox26.Text != "")
            {
                try
                {
                    num[24] = (int)uint.Parse(textBox26.Text);
                }
                catch (Exception x)
                {
                    MessageBox.Show(x.Message);
                }

            }
        }

        // floor 0, no ceiling
        private void button69_Click(object sender, EventArgs e)
        {
            num[24] += 1;
            textBox26.Text = Convert.ToString(num[24]);
        }

        private void button68_Click(object sender, EventArgs e)
        {
            num[24] -= 1;
            if (num[24] <= 0)
            {
                num[24] = 0;
            }
            textBox26.Text = Convert.ToString(num[24]);
        }

        private void textBox26_OnGotFocus(object sender, EventArgs e)
        {
            textBox26.Text = "";
        }

        /// <summary>
        /// Parses into num[25] in the same way as textBox26_TextChanged, skipping only empty text.
        /// </summary>
        private void textBox29_TextChanged(object sender, EventArgs e)
        {
            if (textBox29.Text != "")
            {
                try
                {
                    num[25] = (int)uint.Parse(textBox29.Text);
                }
                catch (Exception x)
                {
                    MessageBox.Show(x.Message);
                }

            }
        }

        private void button71_Click(object sender, EventArgs e)
        {
            // num[25] has a floor of 0 and no ceiling, like num[24].
            num[25] += 1;
            textBox29.Text = Convert.ToString(num[25]);
        }

        private void button70_Click(object sender, EventArgs e)
        {
            num[25] -= 1;
            if (num[25] <= 0)
            {
                num[25] = 0;
            }
            textBox29.Text = Convert.ToString(num[25]);
        }

        private void textBox29_OnGotFocus(object sender, EventArgs e)
        {
            textBox29.Text = "";
        }

        /// <summary>
        /// Parses into num[26], skipping only empty text.
        /// </summary>
        private void textBox27_TextChanged(object sender, EventArgs e)
        {
            if (textBox27.Text != "")
            {
                try
                {
                    num[26] = (int)uint.Parse(textBox27.Text);
                }
                catch (Exception x)
                {
                    MessageBox.Show(x.Message);
                }

            }
        }

        private void button73_Click(object sender, EventArgs e)
        {
            // num[26] has a floor of 0 and no ceiling, like num[24] and num[25].
            num[26] += 1;
            textBox27.Text = Convert.ToString(num[26]);
        }

        private void button72_Click(object sender, EventArgs e)
        {
            num[26] -= 1;
            if (num[26] <= 0)
            {
                num[26] = 0;
            }
            textBox27.Text = Convert.ToString(num[26]);
        }

        private void textBox27_OnGotFocus(object sender, EventArgs e)
        {
            textBox27.Text = "";
        }

        private void lblExitApp_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
