/*
 * Configures numbered footswitch slots on a device connected over a serial port. The user
 * connects, picks a slot in comboBoxFSx, edits up to four ON and four OFF text entries plus a mode
 * radio button, and programs them. wyslij turns each set of entries into a 5-byte header, a
 * payload and a 2-byte trailer. buttonOdcz_Click asks the device for a slot's ON and OFF data and
 * hands the reply to odczpc, which decodes one entry at a time through the shared cursor fields i1
 * and i2. Reading runs on every slot change and again after each programming as a check, so a port
 * must be open before programming or reading. The generator handlers only fill text boxes with
 * entries in the same "n;n;" form that wyslij parses and odczpc writes back.
 */
using System;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace WindowsFormsApp1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Fills the port list before any handler needs it. Selecting index 0 enables buttonPol
        /// through comboBoxCOMs_SelectedIndexChanged. If no ports exist, nothing is selected and
        /// buttonPol keeps its designer state.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            foreach (string s in SerialPort.GetPortNames())
            {
                comboBoxCOMs.Items.Add(s);
            }
            if (comboBoxCOMs.Items.Count>0) comboBoxCOMs.SelectedIndex = 0;
            // Checking this radio button runs radioButton2CH_CheckedChanged, which fills
            // comboBoxFSx and selects FS-1. That selection in turn runs
            // comboBoxFSx_SelectedIndexChanged.
            radioButton2CH.Checked = true;
        }

        /// <summary>
        /// Static, so every Form1 instance shares this port. buttonPol_Click replaces it on each
        /// connect, and buttonRoz_Click only closes it.
        /// </summary>
        private static SerialPort _serialPort;
        private bool serialconnected = false;
        /// <summary>
        /// Holds the latest device reply. odczpc reads it from index 4 and uses bytes 2 and 3 as
        /// header fields. It is never cleared, so bytes from an earlier, longer reply stay past the
        /// end of a shorter one.
        /// </summary>
        private byte[] odcz_buffor=new byte[150];
        /// <summary>
        /// i1 is the read cursor into odcz_buffor, shared by buttonOdcz_Click and odczpc. i2
        /// records where the current entry started, so odczpc can rewind to it.
        /// </summary>
        private int i1=0;
        private int i2=0;
        /// <summary>
        /// flag1 marks that odczpc decoded an entry and should write it to its text box. flag2
        /// holds the outcome of the sysex prefix comparison.
        /// </summary>
        private int flag1 = 0;
        private int flag2 = 0;

        /// <summary>
        /// Prefix written before each '/' text segment and matched when reading one back. It opens
        /// with 0xF0, the MIDI System Exclusive start byte.
        /// </summary>
        private byte[] sysexst = new byte[] { 0xF0, 0x00, 0x20, 50, 50 };
        /// <summary>
        /// Trailer written after every packet from wyslij. Its 255 is the same value the read loop
        /// treats as end of data.
        /// </summary>
        private byte[] srednkonlin = new byte[] { 10, 255 };
        /// <summary>
        /// Closes each '/' text segment. 0xF7 is the MIDI System Exclusive end byte, and odczpc
        /// stops collecting characters at it.
        /// </summary>
        private byte[] sysexen = new byte[] { 0xF7 };


        #region RadioButton
        /// <summary>
        /// The 2CH, 4CH and 8CH handlers differ only in how many FS-n slots they list (4, 6 or 8),
        /// each followed by "FS1&amp;2". CheckedChanged also fires on uncheck, so a list can be
        /// rebuilt twice during a switch. Every rebuild selects index 0 and so triggers a slot
        /// change and a read.
        /// </summary>
        private void radioButton2CH_CheckedChanged(object sender, EventArgs e)
        {
            comboBoxFSx.Items.Clear();
            comboBoxFSx.Items.Add("FS-1");
            comboBoxFSx.Items.Add("FS-2");
            comboBoxFSx.Items.Add("FS-3");
            comboBoxFSx.Items.Add("FS-4");
            comboBoxFSx.Items.Add("FS1&2");
            comboBoxFSx.SelectedIndex = 0;
        }
        private void radioButton4CH_CheckedChanged(object sender, EventArgs e)
        {
            comboBoxFSx.Items.Clear();
            comboBoxFSx.Items.Add("FS-1");
            comboBoxFSx.Items.Add("FS-2");
            comboBoxFSx.Items.Add("FS-3");
            comboBoxFSx.Items.Add("FS-4");
            comboBoxFSx.Items.Add("FS-5");
            comboBoxFSx.Items.Add("FS-6");
            comboBoxFSx.Items.Add("FS1&2");
            comboBoxFSx.SelectedIndex = 0;
        }
        private void radioButton8CH_CheckedChanged(object sender, EventArgs e)
        {
            comboBoxFSx.Items.Clear();
            comboBoxFSx.Items.Add("FS-1");
            comboBoxFSx.Items.Add("FS-2");
            comboBoxFSx.Items.Add("FS-3");
            comboBoxFSx.Items.Add("FS-4");
            comboBoxFSx.Items.Add("FS-5");
            comboBoxFSx.Items.Add("FS-6");
            comboBoxFSx.Items.Add("FS-7");
            comboBoxFSx.Items.Add("FS-8");
            comboBoxFSx.Items.Add("FS1&2");
            comboBoxFSx.SelectedIndex = 0;
        }
        #endregion

        #region zarzadzanie portem

        /// <summary>
        /// Any port choice re-enables connecting. The name is taken from comboBoxCOMs.Text at click
        /// time.
        /// </summary>
        private void comboBoxCOMs_SelectedIndexChanged(object sender, EventArgs e)
        {
            buttonPol.Enabled = true;
        }

        /// <summary>
        /// Builds a fresh port at 38400 baud, 8 data bits, no parity, one stop bit. Reads and
        /// writes time out after 500 ms. Only a successful Open enables disconnect and reading and
        /// sets serialconnected, which progbuttonoff needs before it allows programming.
        /// </summary>
        private void buttonPol_Click(object sender, EventArgs e)
        {
            _serialPort = new SerialPort();
            _serialPort.PortName = comboBoxCOMs.Text;
            _serialPort.BaudRate = 38400;
            _serialPort.Parity = Parity.None;
            _serialPort.DataBits = 8;
            _serialPort.StopBits = StopBits.One;
            _serialPort.ReadTimeout = 500;
            _serialPort.WriteTimeout = 500;

            // Any exception from Open lands in the catch, which restores the disconnected button
            // state and shows a message.
            try
            {
                _serialPort.Open();
                buttonPol.Enabled = false;
                buttonRoz.Enabled = true;
                buttonOdcz.Enabled = true;
                serialconnected = true;
            }
            catch
            {
                MessageBox.Show("Port COM niedostepny!", "Błąd!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                buttonPol.Enabled = true;
                buttonRoz.Enabled = false;
                buttonOdcz.Enabled = false;
                serialconnected = false;
            }
        }

        /// <summary>
        /// Also disables programming and clears serialconnected, so buttonProg stays off until a
        /// new connect and a later call to progbuttonoff.
        /// </summary>
        private void buttonRoz_Click(object sender, EventArgs e)
        {
            _serialPort.Close();
            buttonPol.Enabled = true;
            buttonRoz.Enabled = false;
            buttonOdcz.Enabled = false;
            buttonProg.Enabled = false;
            serialconnected = false;
        }
        #endregion

        #region Sprawdzenie textboxow i checkboxow
        /// <summary>
        /// Used when the slot is "FS1&amp;2". It unchecks and disables the six mode radios, and
        /// wyslij then sends function 4 regardless of them. radioButtonKopFSx is handled separately
        /// by the caller.
        /// </summary>
        public void rightradiobuttonsoff()
        {
            radioButtonZatrz.Checked = false;       radioButtonChwil.Checked = false;
            radioButtonMIDICLK.Checked = false;     radioButtonExpr.Checked = false;
            radioButtonJedenz.Checked = false;      radioButtonTapBeh.Checked = false;

            radioButtonZatrz.Enabled = false;       radioButtonChwil.Enabled = false;
            radioButtonMIDICLK.Enabled = false;     radioButtonExpr.Enabled = false;
            radioButtonJedenz.Enabled = false;      radioButtonTapBeh.Enabled = false;
        }

        /// <summary>
        /// Re-enables the six mode radios and restores radioButtonZatrz as the default mode,
        /// function 0 in wyslij.
        /// </summary>
        public void rightradiobuttonsnormal()
        {
            radioButtonZatrz.Enabled = true;        radioButtonChwil.Enabled = true;
            radioButtonMIDICLK.Enabled = true;      radioButtonExpr.Enabled = true;
            radioButtonJedenz.Enabled = true;       radioButtonTapBeh.Enabled = true;

            radioButtonZatrz.Checked = true;        
        }

        /// <summary>
        /// Unchecks all seven mode radios without disabling any. The matching radio is re-checked
        /// from the reply after a read.
        /// </summary>
        public void allradiobuttclear()
        {
            radioButtonKopFSx.Checked = false;   radioButtonZatrz.Checked = false;
            radioButtonChwil.Checked = false;    radioButtonMIDICLK.Checked = false;
            radioButtonExpr.Checked = false;     radioButtonJedenz.Checked = false;
            radioButtonTapBeh.Checked = false;
        }

        public void alltextboxesclear()
        {
            textBox1ON.Text = ""; textBox2ON.Text = ""; textBox3ON.Text = ""; textBox4ON.Text = "";
            textBox1OFF.Text = ""; textBox2OFF.Text = ""; textBox3OFF.Text = ""; textBox4OFF.Text = "";
        }
        /// <summary>
        /// Programming is allowed only with an open port and either some text in textBox1ON or a
        /// mode that sends no entries (radioButtonKopFSx or radioButtonMIDICLK). It is re-evaluated
        /// on textBox1ON edits and on those two radios' changes.
        /// </summary>
        public void progbuttonoff()
        {
            if (serialconnected && ((textBox1ON.Text.Length > 0 || radioButtonKopFSx.Checked == true) || radioButtonMIDICLK.Checked == true)) buttonProg.Enabled = true; else buttonProg.Enabled = false;
        }
        #endregion programowanie FS
        /// <summary>
        /// Sends one packet for slot nrprzycisku: a header [slot, onoff, function, payload length,
        /// 10], then the payload, then srednkonlin. The function code comes from the form's state:
        /// 4 when labelProgChan is enabled (the "FS1&amp;2" slot), otherwise 0–3 and 5–7 from the
        /// checked mode radio, and 0 if none is checked. Boxes 2–4 are included only when their
        /// checkbox is checked and they hold text. Box 1 is always used.
        /// </summary>
        public void wyslij(byte nrprzycisku, byte onoff, TextBox textbox1, TextBox textbox2, TextBox textbox3, TextBox textbox4)
        {
            int ile;
            byte funkcja = 0;
            byte[] buffor_wyj = new byte[5];
            string wyraz="";
            char[] wyraz1 = new char[30];
            byte[] buffor_wyj1 = new byte[30];


            //ustalanie rodzaju funkcji
            if (labelProgChan.Enabled) funkcja = 4; else if (radioButtonZatrz.Checked) funkcja = 0; else if(radioButtonChwil.Checked) funkcja = 1;else if (radioButtonTapBeh.Checked) funkcja = 2; 
            else if(radioButtonExpr.Checked) funkcja = 3; else if(radioButtonMIDICLK.Checked) funkcja = 5; 
            else if(radioButtonJedenz.Checked) funkcja = 6; else if (radioButtonKopFSx.Checked) funkcja = 7;


            // A first character '/' selects text mode. Each included box is sent as its own
            // sysex-framed ASCII segment.
            if (textbox1.TextLength>0 && textbox1.Text[0] == '/') //jeśli został wpisany typ behr
            {
                wyraz = textbox1.Text;
                // Each segment costs its characters plus 6 framing bytes (5 for sysexst, 1 for
                // sysexen), so ile counts all text plus 6 per segment. For example, "/fx/1/par/02
                // " is 13 characters and gives 19.
                ile = wyraz.Length + 6;

                if (checkBox2.Checked && textbox2.TextLength > 0)
                {
                    wyraz += textbox2.Text;
                    ile = wyraz.Length + 12;
                }
                if (checkBox3.Checked && textbox3.TextLength > 0)
                {
                    wyraz += textbox3.Text;
                    ile = wyraz.Length + 18;
                }
                if (checkBox4.Checked && textbox4.TextLength > 0)
                {
                    wyraz += textbox4.Text;
                    ile = wyraz.Length + 24;
                }
                buffor_wyj[0] = nrprzycisku; //nr przycisku
                buffor_wyj[1] = onoff; // on/off
                buffor_wyj[2] = funkcja;
                // The byte cast keeps only the low 8 bits, so a payload of 300 bytes would be
                // announced as 44.
                buffor_wyj[3] = (byte)ile; //ilosc danych;
                buffor_wyj[4] = 10;

                //FS z indywidualnymi przedniami
                _serialPort.Write(buffor_wyj, 0, 5);
                _serialPort.Write(sysexst, 0, 5);
                _serialPort.Write(Encoding.ASCII.GetBytes(textbox1.Text), 0, textbox1.TextLength);
                _serialPort.Write(sysexen, 0, 1);

                if (checkBox2.Checked && textbox2.TextLength > 0)
                {
                    _serialPort.Write(sysexst, 0, 5);
                    _serialPort.Write(Encoding.ASCII.GetBytes(textbox2.Text), 0, textbox2.TextLength);
                    _serialPort.Write(sysexen, 0, 1);
                }
                if (checkBox3.Checked && textbox3.TextLength > 0)
                {
                    _serialPort.Write(sysexst, 0, 5);
                    _serialPort.Write(Encoding.ASCII.GetBytes(textbox3.Text), 0, textbox3.TextLength);
                    _serialPort.Write(sysexen, 0, 1);
                }
                if (checkBox4.Checked && textbox4.TextLength > 0)
                {
                    _serialPort.Write(sysexst, 0, 5);
                    _serialPort.Write(Encoding.ASCII.GetBytes(textbox4.Text), 0, textbox4.TextLength);
                    _serialPort.Write(sysexen, 0, 1);
                }
                // Sent once after all segments, not after each one.
                _serialPort.Write(srednkonlin, 0, 2);
            }

            else // jesli został wpisany komunikat midi
            {
                // Number mode: the included boxes are joined into one string of decimal values,
                // each ended by ';', such as "177;40;0;".
                wyraz = textbox1.Text;
                if (checkBox2.Checked && textbox2.TextLength > 0)
                {
                    wyraz += textbox2.Text;
                }
                if (checkBox3.Checked && textbox3.TextLength > 0)
                {
                    wyraz += textbox3.Text;
                }
                if (checkBox4.Checked && textbox4.TextLength > 0)
                {
                    wyraz += textbox4.Text;
                }
                // The '.' is a sentinel that stops the loop below. Digits after the last ';' are
                // dropped, and an empty box 1 yields zero values.
                wyraz += ".";

                int k=0, w = 0, tmp_wyz=0;

                // Copies digits into wyraz1 until a ';', then parses them as one byte. wyraz1
                // holds at most 30 characters per value and buffor_wyj1 at most 30 values.
                while (wyraz[k] != '.')
                {
                    if (wyraz[k] != ';')
                    {
                        wyraz1[tmp_wyz] = wyraz[k];
                        tmp_wyz++;
                    }
                    if (wyraz[k] == ';')
                    {
                        // byte.Parse throws for values above 255 or for non-numeric text, and
                        // nothing in this method catches it.
                        buffor_wyj1[w] = byte.Parse(new string(wyraz1));
                        // Clears the slots used by the previous value from the end down to index
                        // 1. Index 0 is overwritten by the next value's first digit, so "177;40;"
                        // parses to 177, then 40.
                        while (tmp_wyz > 0) //czyszczenie buforu
                        {
                            wyraz1[tmp_wyz] = '\0';
                            tmp_wyz -= 1;
                        }
                        w++;
                        tmp_wyz = 0;
                    }

                    k++;
                }

                buffor_wyj[0] = nrprzycisku; //nr przycisku
                buffor_wyj[1] = onoff; // on/off
                buffor_wyj[2] = funkcja;
                // The length field is the number of parsed values. For "177;40;0;" the packet is
                // [slot, onoff, function, 3, 10, 177, 40, 0, 10, 255].
                buffor_wyj[3] = (byte)w; //ilosc danych;
                buffor_wyj[4] = 10;

                _serialPort.Write(buffor_wyj, 0, 5);
                _serialPort.Write(buffor_wyj1, 0, w);
                _serialPort.Write(srednkonlin, 0, 2);
            }
        }

        /// <summary>
        /// Slot names like "FS-7" carry the slot digit at index 3, so 0x37 − 0x30 gives slot 7. In
        /// "FS1&amp;2", index 3 is '&amp;' (0x26), which is below 0x30 and falls through to the
        /// name check.
        /// </summary>
        private void buttonProg_Click(object sender, EventArgs e)
        {
            // For a single slot, the ON entries go out with onoff 1 and the OFF entries with onoff
            // 0. The 100 ms pause separates the two packets.
            if (comboBoxFSx.Text[3] > 0x30) //dla FS1-FS8
            {
                wyslij((byte)(comboBoxFSx.Text[3] - 0x30), 1, textBox1ON, textBox2ON, textBox3ON, textBox4ON);
                Thread.Sleep(100);
                wyslij((byte)(comboBoxFSx.Text[3] - 0x30), 0, textBox1OFF, textBox2OFF, textBox3OFF, textBox4OFF);
            }
            else if (comboBoxFSx.Text == "FS1&2") // dla stopki
            {
                // "FS1&2" sends the ON entries to slots 1 and 2, both with onoff 1. The OFF boxes
                // are not sent in this case.
                wyslij(1, 1, textBox1ON, textBox2ON, textBox3ON, textBox4ON);
                Thread.Sleep(100);
                wyslij(2, 1, textBox1ON, textBox2ON, textBox3ON, textBox4ON);
            }
            // Verification reads the slot back, which clears and refills the boxes, then compares
            // only the first ON and OFF boxes with what was typed. odczpc rebuilds numbers as "n;"
            // per byte, so a typed entry such as "0177;" or one without a trailing ';' reports an
            // error even when the bytes were stored.
            string obufORI1ON = textBox1ON.Text;
            string obufORI1OFF = textBox1OFF.Text;
            buttonOdcz.PerformClick(); //sprawdzenie poprawności programowania pulusem odczytu
            if (textBox1ON.Text==obufORI1ON && textBox1OFF.Text==obufORI1OFF) MessageBox.Show("Zaprogramowano poprawnie!", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else MessageBox.Show("Błąd programowania!", "Błąd!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        /// <summary>
        /// Decodes at most one entry starting at odcz_buffor[i1], advances i1 past it and writes it
        /// to textbox. If nothing is recognised, i1 is left at its start and textbox is untouched.
        /// odcz_buffor[2] is the function code and odcz_buffor[3] the count from the reply header.
        /// </summary>
        public void odczpc(TextBox textbox)
        {
            string tmp_buffor = "";
            i2 = i1;
            // With a count below 2, a single byte is an entry on its own, shown as "n;".
            if (odcz_buffor[3] < 2 && odcz_buffor[i1] < 0xFF)
            {
                for (; i1 < (i2 + 1); i1++)
                {
                    tmp_buffor += odcz_buffor[i1].ToString();
                    tmp_buffor += ";";
                }
                flag1 = 1;
            }
            else if (odcz_buffor[i1] > 0xAF && odcz_buffor[i1] < 0xD0)
            {
                // MIDI status bytes 0xB0–0xBF (Control Change) take three bytes, or four when the
                // function is 3. Bytes 0xC0–0xCF (Program Change) take two, or three when the
                // function is 4. For example, 177, 40, 0 with function 0 becomes "177;40;0;" and
                // i1 moves by 3.
                if (odcz_buffor[i1] < 0xC0)
                {
                    if (odcz_buffor[2] == 3)
                    {
                        for (; i1 < (i2 + 4); i1++)
                        {
                            tmp_buffor += odcz_buffor[i1].ToString();
                            tmp_buffor += ";";
                        }
                        flag1 = 1;
                    }
                    else
                    {
                        for (; i1 < (i2 + 3); i1++)
                        {
                            tmp_buffor += odcz_buffor[i1].ToString();
                            tmp_buffor += ";";
                        }
                        flag1 = 1;
                    }
                }
                else
                {
                    if (odcz_buffor[2] == 4)
                    {
                        for (; i1 < (i2 + 3); i1++)
                        {
                            tmp_buffor += odcz_buffor[i1].ToString();
                            tmp_buffor += ";";
                        }
                        flag1 = 1;
                    }
                    else
                    {
                        for (; i1 < (i2 + 2); i1++)
                        {
                            tmp_buffor += odcz_buffor[i1].ToString();
                            tmp_buffor += ";";
                        }
                        flag1 = 1;
                    }
                }
            }
            else
            {
                // Otherwise the next five bytes are compared with sysexst. Because flag2 is
                // overwritten on each pass, it ends up holding only the result for the fifth byte.
                for (; i1 < i2 + 5; i1++)
                {
                    if (odcz_buffor[i1] == sysexst[i1-i2]) flag2 = 1; else flag2 = 0;
                }
                // With no match, the cursor is rewound so the caller's one-byte step moves past
                // the start byte.
                if (flag2 == 0) i1 = i2;
                if (flag2==1)
                {
                    // Collects characters up to 0xF7, then steps past the 0xF7 itself.
                    while (odcz_buffor[i1] != 0xF7)
                    {
                        tmp_buffor += ((char)odcz_buffor[i1]).ToString();
                        i1++;
                    }
                    flag1 = 1;
                    i1+=1;
                }
            }
            // flag1 is reset here so the next call starts clean. The caller also resets it before
            // each read loop.
            if (flag1==1)
            {
                textbox.Text = tmp_buffor;
                flag1 = 0;
            }
        }

        /// <summary>
        /// Requests a slot's ON data, decodes it into the ON boxes, then requests the OFF data into
        /// the OFF boxes. The mode is then set from odcz_buffor[2] of the second reply, using the
        /// same codes as wyslij. Code 4 selects "FS1&amp;2", which, if it changes the selection,
        /// fires comboBoxFSx_SelectedIndexChanged and starts another read.
        /// </summary>
        private void buttonOdcz_Click(object sender, EventArgs e)
        {
            alltextboxesclear();
            allradiobuttclear();
            groupBoxUst.Refresh();

            byte[] buffor_wyj = {0x0B, 0xFD, 0xFF};
            // The request's first byte is slot + 10, so "FS-3" sends 13. "FS1&2" keeps 0x0B, which
            // is the same request as FS-1. The second byte 0xFD asks for the ON set.
            if (comboBoxFSx.Text != "FS1&2") buffor_wyj[0] = (byte)(comboBoxFSx.Text[3] - 0x30 + 10);
            _serialPort.Write(buffor_wyj, 0, 3);
            Thread.Sleep(100);
            // After a fixed 100 ms wait, whatever bytes have arrived are read. The 150-byte buffer
            // bounds the size of a reply.
            _serialPort.Read(odcz_buffor, 0, _serialPort.BytesToRead);
            // A zero first byte, including the all-zero buffer before any reply, is treated as a
            // failed read.
            if (odcz_buffor[0] == 0)
            {
                MessageBox.Show("Blad odczytu!", "Błąd!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Entries start after the 4-byte header and are dealt to boxes 1–4 in order, until
                // the 0xFF end marker.
                i1 = 4;
                flag1 = 0;
                while (odcz_buffor[i1] != 0xFF)
                {
                    odczpc(textBox1ON);
                    odczpc(textBox2ON);
                    odczpc(textBox3ON);
                    odczpc(textBox4ON);
                    // Steps one byte forward when the four calls stopped short of the end marker,
                    // so an unrecognised byte cannot stall the loop.
                    if (odcz_buffor[i1] != 0xFF) i1++;
                }
                // Same slot byte, with 0xFE asking for the OFF set.
                buffor_wyj[1] = 0xFE;
                _serialPort.Write(buffor_wyj, 0, 3);
                Thread.Sleep(100);
                _serialPort.Read(odcz_buffor, 0, _serialPort.BytesToRead);
                i1 = 4;
                flag1 = 0;
                while (odcz_buffor[i1] != 0xFF)
                {
                    odczpc(textBox1OFF);
                    odczpc(textBox2OFF);
                    odczpc(textBox3OFF);
                    odczpc(textBox4OFF);
                    if (odcz_buffor[i1] != 0xFF) i1++;
                }

                //programowanie radiobuttonów
                if (odcz_buffor[2]==0) radioButtonZatrz.Checked = true;
                else if(odcz_buffor[2] == 1) radioButtonChwil.Checked = true;
                else if (odcz_buffor[2] == 2) radioButtonTapBeh.Checked = true;
                else if(odcz_buffor[2] == 3) radioButtonExpr.Checked = true;
                else if(odcz_buffor[2] == 4) comboBoxFSx.SelectedItem = "FS1&2";
                else if (odcz_buffor[2] == 5) radioButtonMIDICLK.Checked = true;
                else if(odcz_buffor[2] == 6) radioButtonJedenz.Checked = true;
                else if (odcz_buffor[2] == 7) radioButtonKopFSx.Checked = true;
            }
        }
        #region checkboxes
        //Checkboxy sekwencji ON OFF
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Checkboxes 1–4 form a chain. Each enables its pair of boxes and the next checkbox,
            // and unchecking one unchecks the next, whose own handler cascades further. Box n is
            // therefore usable only while 1 to n−1 are checked. wyslij uses the checked state, not
            // the enabled state.
            if (checkBox1.Checked)
            {
                textBox1ON.Enabled = true;
                textBox1OFF.Enabled = true;
                // "FS1&2", expression mode and tap mode allow only the first entry, so checkBox2
                // stays disabled for them.
                if(labelProgChan.Enabled == false && radioButtonExpr.Checked==false && radioButtonTapBeh.Checked==false)checkBox2.Enabled = true;
            }
            else
            {
                textBox1ON.Enabled = false;
                textBox1OFF.Enabled = false;
                // Unchecking raises checkBox2_CheckedChanged, which clears checkBoxes 3 and 4 in
                // turn.
                checkBox2.Checked = false;
                checkBox2.Enabled = false;
            }
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern one step down the chain: it enables or clears box pair 3 and checkBox3.
            if (checkBox2.Checked)
            {
                textBox2ON.Enabled = true;
                textBox2OFF.Enabled = true;
                checkBox3.Enabled = true;
            }
            else
            {
                textBox2ON.Enabled = false;
                textBox2OFF.Enabled = false;
                checkBox3.Checked = false;
                checkBox3.Enabled = false;
            }
        }

        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox3.Checked)
            {
                textBox3ON.Enabled = true;
                textBox3OFF.Enabled = true;
                checkBox4.Enabled = true;
            }
            else
            {
                textBox3ON.Enabled = false;
                textBox3OFF.Enabled = false;
                checkBox4.Checked = false;
                checkBox4.Enabled = false;
            }
        }

        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            // End of the chain: it toggles only the fourth box pair.
            if (checkBox4.Checked)
            {
                textBox4ON.Enabled = true;
                textBox4OFF.Enabled = true;
            }
            else
            {
                textBox4ON.Enabled = false;
                textBox4OFF.Enabled = false;
            }
        }
        #endregion

        private void textBox1ON_TextChanged(object sender, EventArgs e)
        {
            // Only the first ON box affects whether programming is allowed.
            progbuttonoff();
        }

        private void comboBoxFSx_SelectedIndexChanged(object sender, EventArgs e)
        {
            // "FS1&2" marks itself through labelProgChan.Enabled, which wyslij and
            // checkBox1_CheckedChanged read as a flag. In this case the mode radios are locked.
            if (comboBoxFSx.Text == "FS1&2")
            {
                labelProgChan.Enabled = true;
                radioButtonKopFSx.Checked = false;
                radioButtonKopFSx.Enabled = false;
                rightradiobuttonsoff();
            }
            else if (((comboBoxFSx.Text == "FS-3" && radioButton2CH.Checked) || (comboBoxFSx.Text == "FS-5" && radioButton4CH.Checked)) || (comboBoxFSx.Text == "FS-8" && radioButton8CH.Checked))
            {
                // Only the last numbered slot of each layout (FS-3, FS-5 or FS-8) allows
                // radioButtonKopFSx. The other mode radios keep their current state here.
                radioButtonKopFSx.Enabled = true;
                labelProgChan.Enabled = false;
            }
            else
            {
                labelProgChan.Enabled = false;
                radioButtonKopFSx.Checked = false;
                radioButtonKopFSx.Enabled = false;
                rightradiobuttonsnormal();
            }

            // Every slot change reloads its settings from the device. PerformClick raises Click
            // only while buttonOdcz is enabled, which it is from a successful connect until
            // disconnect.
            buttonOdcz.PerformClick();
        }

        private void radioButtonKopFSx_CheckedChanged(object sender, EventArgs e)
        {
            // This mode sends no entries. Its box chain is cleared and locked, and wyslij sends a
            // packet with length 0.
            if (radioButtonKopFSx.Checked == true)
            {
                alltextboxesclear();
                checkBox1.Checked = false;
                checkBox1.Enabled = false;
                groupBoxUst.Refresh();
            }
            else
            {
                checkBox1.Enabled = true;
            }
            progbuttonoff();
        }

        private void radioButtonMIDICLK_CheckedChanged(object sender, EventArgs e)
        {
            // Same handling as radioButtonKopFSx_CheckedChanged: the boxes are cleared and locked,
            // and a packet with length 0 is sent.
            if (radioButtonMIDICLK.Checked == true)
            {
                alltextboxesclear();
                checkBox1.Checked = false;
                checkBox1.Enabled = false;
                groupBoxUst.Refresh();
            }
            else
            {
                checkBox1.Enabled = true;
            }
            progbuttonoff();
        }
        #region Generator wartości Tb i MIDI
        private void comboBoxTypMIDI_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only Control Change has a second data byte.
            if (comboBoxTypMIDI.Text == "CC") numericUpDownB2.Enabled = true;
            else numericUpDownB2.Enabled = false;
        }

        private void buttonGenMIDI_Click(object sender, EventArgs e)
        {
            if (comboBoxTypMIDI.Text == "CC")
            {
                // Channel 1–16 plus 175 gives the status byte 176–191 (0xB0–0xBF). For example,
                // channel 2, B1 40 and B2 0 produce "177;40;0;", the form wyslij parses.
                textBoxGen.Text = (175 + numericUpDownKan.Value).ToString() + ";";
                textBoxGen.Text += numericUpDownB1.Value.ToString() + ";";
                textBoxGen.Text += numericUpDownB2.Value.ToString() + ";";
            }
            else if (comboBoxTypMIDI.Text == "PC")
            {
                // Program Change status is 191 + channel, which gives 192–207 (0xC0–0xCF),
                // followed by one data byte.
                textBoxGen.Text = (191 + numericUpDownKan.Value).ToString() + ";";
                textBoxGen.Text += numericUpDownB1.Value.ToString() + ";";
            }
            else
            {
                textBoxGen.Text = "Wbierz typ komunikatu MIDI";
            }
        }

        private void comboBoxTypBeh_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the "Intercom draft" preset reads the two channel numbers.
            if (comboBoxTypBeh.Text == "Intercom draft")
            {
                numericUpDownCHINT.Enabled = true;
                numericUpDownCHVOC.Enabled = true;
            }
            else
            {
                numericUpDownCHINT.Enabled = false;
                numericUpDownCHVOC.Enabled = false;
            }
        }

        private void buttonGenBeh_Click(object sender, EventArgs e)
        {

            // Unchecking checkBox1 cascades through the chain and clears every box before a preset
            // is filled in.
            alltextboxesclear();
            checkBox1.Checked = false;
            groupBoxUst.Refresh();

            if (comboBoxTypBeh.Text == "FX1 mute")
            {
                // The mode radio is set before checkBox1 is checked because
                // checkBox1_CheckedChanged reads the tap and expression radios to decide whether
                // checkBox2 may be enabled. Setting textBox1ON.Text then re-runs progbuttonoff.
                radioButtonZatrz.Checked = true;
                checkBox1.Checked = true;
                textBox1ON.Text = "177;40;0;";
                textBox1OFF.Text = "177;40;127;";
                textBoxGen.Text = "";
            }
            else if (comboBoxTypBeh.Text == "FX12 mute")
            {
                radioButtonZatrz.Checked = true;
                checkBox1.Checked = true;
                checkBox2.Checked = true;

                textBox1ON.Text = "177;40;0;";
                textBox1OFF.Text = "177;40;127;";
                textBox2ON.Text = "177;42;0;";
                textBox2OFF.Text = "177;42;127;";
                textBoxGen.Text = "";
            }
            else if (comboBoxTypBeh.Text == "FX all mute")
            {
                radioButtonZatrz.Checked = true;
                checkBox1.Checked = true;
                checkBox2.Checked = true;
                checkBox3.Checked = true;
                checkBox4.Checked = true;

                textBox1ON.Text = "177;40;0;";
                textBox1OFF.Text = "177;40;127;";
                textBox2ON.Text = "177;42;0;";
                textBox2OFF.Text = "177;42;127;";
                textBox3ON.Text = "177;44;0;";
                textBox3OFF.Text = "177;44;127;";
                textBox4ON.Text = "177;46;0;";
                textBox4OFF.Text = "177;46;127;";
                textBoxGen.Text = "";
            }
            else if (comboBoxTypBeh.Text == "Intercom draft")
            {
                radioButtonChwil.Checked = true;
                checkBox1.Checked = true;
                checkBox2.Checked = true;

                // The controllers are the chosen numbers minus 1, mapping 1–32 to 0–31. With the
                // defaults CHVOC 1 and CHINT 25, ON gives "177;0;127;" and "177;24;0;".
                textBox1ON.Text = "177;" + (numericUpDownCHVOC.Value-1).ToString() + ";127;";
                textBox1OFF.Text = "177;" + (numericUpDownCHVOC.Value-1).ToString() + ";0;";
                textBox2ON.Text = "177;" + (numericUpDownCHINT.Value-1).ToString() + ";0;";
                textBox2OFF.Text = "177;" + (numericUpDownCHINT.Value-1).ToString() + ";127;";
                textBoxGen.Text = "";
            }
            else if (comboBoxTypBeh.Text == "Tap-tempo DD FX1")
            {
                radioButtonTapBeh.Checked = true;
                checkBox1.Checked = true;

                // A leading '/' makes wyslij send this as a sysex text segment rather than
                // numbers. Because tap mode is already checked, checkBox2 stays disabled and only
                // one entry can be sent.
                textBox1ON.Text = @"/fx/1/par/02 ";
                textBoxGen.Text = "";
            }
            else if (comboBoxTypBeh.Text == "Tap-tempo DD FX2")
            {
                radioButtonTapBeh.Checked = true;
                checkBox1.Checked = true;

                textBox1ON.Text = @"/fx/2/par/02 ";
                textBoxGen.Text = "";
            }
            else if (comboBoxTypBeh.Text == "Tap-tempo DD FX3")
            {
                radioButtonTapBeh.Checked = true;
                checkBox1.Checked = true;

                textBox1ON.Text = @"/fx/3/par/02 ";
                textBoxGen.Text = "";
            }
            else if (comboBoxTypBeh.Text == "Tap-tempo DD FX4")
            {
                radioButtonTapBeh.Checked = true;
                checkBox1.Checked = true;

                textBox1ON.Text = @"/fx/4/par/02 ";
                textBoxGen.Text = "";
            }
            else
            {
                // With no preset selected, only the prompt is shown, and the boxes stay cleared
                // from the start of the method.
                textBoxGen.Text = "Wbierz funckję dla Behringera";
            }
        }
        #endregion
    }
}
