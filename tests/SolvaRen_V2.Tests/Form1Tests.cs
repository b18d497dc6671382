/*
 * NUnit UI tests that drive Form1 through its named controls and check the resulting control
 * states, generated message strings and dialog captions. SetUp opens a fresh form for each test
 * and starts a timer that closes any dialog, recording its caption, so modal message boxes never
 * block a test. Tests that use a serial port go through Connect, Program and Choose, then switch
 * the footswitch selection away and back to check that programmed settings are reloaded into the
 * controls. TearDown clicks buttonRoz before disposing the timer and the form.
 */
using System.Windows.Forms;
using NUnit.Framework;

namespace WindowsFormsApp1.Tests
{
    [TestFixture]
    public class Form1Tests
    {
        private const string Port = "/dev/ttyUSB0"; // where make test starts stubs/footswitch.py
        private Form1 form;
        /// <summary>
        /// Because a modal message box runs its own message loop, this Windows Forms timer keeps
        /// ticking while the dialog is open, so it can close the dialog and let the blocked
        /// PerformClick return.
        /// </summary>
        private Timer dialogCloser;
        /// <summary>
        /// Holds the caption of the last dialog closed by dialogCloser; it stays null when no
        /// dialog appeared.
        /// </summary>
        private string dialogCaption;

        [SetUp]
        public void Open()
        {
            form = new Form1();
            form.Show();
            // Pumps pending messages so the form finishes showing and loading before the test
            // touches its controls.
            Application.DoEvents();
            dialogCaption = null;
            dialogCloser = new Timer();
            dialogCloser.Interval = 50;
            dialogCloser.Tick += delegate
            {
                // Closes at most one form per 50 ms tick, and skips the form under test, so only
                // dialogs are closed.
                foreach (Form f in Application.OpenForms)
                {
                    if (f == form) continue;
                    dialogCaption = f.Text;
                    f.Close();
                    return;
                }
            };
            dialogCloser.Start();
        }

        [TearDown]
        public void Close()
        {
            // Clicks buttonRoz before closing so each test ends in the state asserted in
            // Connection, with buttonOdcz and buttonProg disabled and buttonPol enabled.
            C<Button>("buttonRoz").PerformClick();
            dialogCloser.Dispose();
            form.Close();
            form.Dispose();
        }

        /// <summary>
        /// Searches child containers too; an unknown name throws on the [0] index, and a control of
        /// another type throws on the cast.
        /// </summary>
        private T C<T>(string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Copies the combo items into a string array so NUnit can compare them element by element
        /// with an expected array.
        /// </summary>
        private string[] FSxItems()
        {
            string[] items = new string[form.comboBoxFSx.Items.Count];
            form.comboBoxFSx.Items.CopyTo(items, 0);
            return items;
        }

        [Test]
        public void StartAndControllerModel()
        {
            Assert.IsTrue(C<RadioButton>("radioButton2CH").Checked);
            // The default 2CH model lists four switches plus FS1&2, which stays last in every
            // model.
            Assert.AreEqual(new[] { "FS-1", "FS-2", "FS-3", "FS-4", "FS1&2" }, FSxItems());
            Assert.AreEqual("FS-1", form.comboBoxFSx.Text);
            Assert.IsFalse(C<Button>("buttonOdcz").Enabled);
            Assert.IsFalse(C<Button>("buttonProg").Enabled);

            C<RadioButton>("radioButton4CH").PerformClick();
            Assert.AreEqual(new[] { "FS-1", "FS-2", "FS-3", "FS-4", "FS-5", "FS-6", "FS1&2" }, FSxItems());
            C<RadioButton>("radioButton8CH").PerformClick();
            Assert.AreEqual(new[] { "FS-1", "FS-2", "FS-3", "FS-4", "FS-5", "FS-6", "FS-7", "FS-8", "FS1&2" }, FSxItems());

            // Selecting the combined FS1&2 entry enables labelProgChan and disables and unchecks
            // radioButtonZatrz.
            form.comboBoxFSx.SelectedItem = "FS1&2";
            Assert.IsTrue(C<Label>("labelProgChan").Enabled);
            Assert.IsFalse(C<RadioButton>("radioButtonZatrz").Enabled);
            Assert.IsFalse(C<RadioButton>("radioButtonZatrz").Checked);
            Assert.IsFalse(C<RadioButton>("radioButtonKopFSx").Enabled);

            // FS-3 is present in the 2CH list, and choosing a single switch re-enables
            // radioButtonKopFSx and disables labelProgChan.
            C<RadioButton>("radioButton2CH").PerformClick();
            form.comboBoxFSx.SelectedItem = "FS-3";
            Assert.IsTrue(C<RadioButton>("radioButtonKopFSx").Enabled);
            Assert.IsFalse(C<Label>("labelProgChan").Enabled);
        }

        [Test]
        public void MidiGenerator()
        {
            form.comboBoxTypMIDI.SelectedItem = "CC";
            C<NumericUpDown>("numericUpDownKan").Value = 2;
            C<NumericUpDown>("numericUpDownB1").Value = 7;
            C<NumericUpDown>("numericUpDownB2").Value = 100;
            C<Button>("buttonGenMIDI").PerformClick();
            // The first field follows the MIDI status byte rule: Control Change is 176 plus
            // channel minus one, so channel 2 gives 177, followed by the two data bytes 7 and 100.
            Assert.AreEqual("177;7;100;", C<TextBox>("textBoxGen").Text);

            form.comboBoxTypMIDI.SelectedItem = "PC";
            // PC uses one data byte, so B2 is disabled and the output has two fields; Program
            // Change on channel 1 gives status 192.
            Assert.IsFalse(C<NumericUpDown>("numericUpDownB2").Enabled);
            C<NumericUpDown>("numericUpDownKan").Value = 1;
            C<NumericUpDown>("numericUpDownB1").Value = 5;
            C<Button>("buttonGenMIDI").PerformClick();
            Assert.AreEqual("192;5;", C<TextBox>("textBoxGen").Text);

            // With no message type selected, the generator writes its prompt into textBoxGen
            // instead of producing a message.
            form.comboBoxTypMIDI.SelectedIndex = -1;
            C<Button>("buttonGenMIDI").PerformClick();
            Assert.AreEqual("Wbierz typ komunikatu MIDI", C<TextBox>("textBoxGen").Text);
        }

        [Test]
        public void BehringerPresets()
        {
            form.comboBoxTypBeh.SelectedItem = "FX12 mute";
            C<Button>("buttonGenBeh").PerformClick();
            // A preset fills both the first and second stages, checks checkBox2 and selects
            // radioButtonZatrz.
            Assert.AreEqual("177;40;0;", C<TextBox>("textBox1ON").Text);
            Assert.AreEqual("177;42;127;", C<TextBox>("textBox2OFF").Text);
            Assert.IsTrue(C<CheckBox>("checkBox2").Checked);
            Assert.IsTrue(C<RadioButton>("radioButtonZatrz").Checked);

            form.comboBoxTypBeh.SelectedItem = "Intercom draft";
            C<NumericUpDown>("numericUpDownCHVOC").Value = 3;
            C<NumericUpDown>("numericUpDownCHINT").Value = 25;
            C<Button>("buttonGenBeh").PerformClick();
            // The expected values are one less than the entered channel numbers: 3 gives 2 and 25
            // gives 24.
            Assert.AreEqual("177;2;127;", C<TextBox>("textBox1ON").Text);
            Assert.AreEqual("177;24;127;", C<TextBox>("textBox2OFF").Text);
            Assert.IsTrue(C<RadioButton>("radioButtonChwil").Checked);

            form.comboBoxTypBeh.SelectedItem = "Tap-tempo DD FX3";
            // Tap-tempo presets do not use CHINT; their output keeps a trailing space and leaves
            // textBox2ON empty.
            Assert.IsFalse(C<NumericUpDown>("numericUpDownCHINT").Enabled);
            C<Button>("buttonGenBeh").PerformClick();
            Assert.AreEqual("/fx/3/par/02 ", C<TextBox>("textBox1ON").Text);
            Assert.AreEqual("", C<TextBox>("textBox2ON").Text);
            Assert.IsTrue(C<RadioButton>("radioButtonTapBeh").Checked);

            form.comboBoxTypBeh.SelectedIndex = -1;
            C<Button>("buttonGenBeh").PerformClick();
            // As in the MIDI generator, an empty preset selection puts the prompt in textBoxGen.
            Assert.AreEqual("Wbierz funckję dla Behringera", C<TextBox>("textBoxGen").Text);
        }

        [Test]
        public void SequenceChain()
        {
            // Checking a stage enables its two text boxes and the next stage's checkbox, but not
            // the next stage's text boxes.
            C<CheckBox>("checkBox1").Checked = true;
            Assert.IsTrue(C<TextBox>("textBox1ON").Enabled);
            Assert.IsTrue(C<TextBox>("textBox1OFF").Enabled);
            Assert.IsTrue(C<CheckBox>("checkBox2").Enabled);
            Assert.IsFalse(C<TextBox>("textBox2ON").Enabled);
            C<CheckBox>("checkBox2").Checked = true;
            C<CheckBox>("checkBox3").Checked = true;
            Assert.IsTrue(C<TextBox>("textBox3OFF").Enabled);

            // Unchecking checkBox1 cascades: every later stage is unchecked and disabled.
            C<CheckBox>("checkBox1").Checked = false;
            Assert.IsFalse(C<TextBox>("textBox1ON").Enabled);
            Assert.IsFalse(C<CheckBox>("checkBox2").Checked);
            Assert.IsFalse(C<CheckBox>("checkBox3").Checked);
            Assert.IsFalse(C<TextBox>("textBox3OFF").Enabled);
            Assert.IsFalse(C<CheckBox>("checkBox2").Enabled);

            C<CheckBox>("checkBox1").Checked = true;
            C<TextBox>("textBox1ON").Text = "177;40;0;";
            // radioButtonMIDICLK clears the first stage's text and disables the whole sequence.
            C<RadioButton>("radioButtonMIDICLK").PerformClick();
            Assert.AreEqual("", C<TextBox>("textBox1ON").Text);
            Assert.IsFalse(C<CheckBox>("checkBox1").Checked);
            Assert.IsFalse(C<CheckBox>("checkBox1").Enabled);
            Assert.IsFalse(C<TextBox>("textBox1ON").Enabled);
        }

        private void Connect(string port)
        {
            // Setting Text directly means the port does not need to appear in the combo's list.
            form.comboBoxCOMs.Text = port;
            C<Button>("buttonPol").PerformClick();
        }

        private void Program()
        {
            // Cleared so the assertion after a click sees only a dialog raised by that click.
            dialogCaption = null;
            C<Button>("buttonProg").PerformClick();
        }

        private void Choose(string footswitch)
        {
            form.comboBoxFSx.SelectedItem = footswitch;
        }

        [Test]
        public void Connection()
        {
            Connect(Port);
            // A null caption means the connection opened without any dialog.
            Assert.IsNull(dialogCaption);
            Assert.IsTrue(C<Button>("buttonOdcz").Enabled);
            Assert.IsTrue(C<Button>("buttonRoz").Enabled);
            C<Button>("buttonRoz").PerformClick();
            Assert.IsFalse(C<Button>("buttonOdcz").Enabled);
            Assert.IsFalse(C<Button>("buttonProg").Enabled);
            Assert.IsTrue(C<Button>("buttonPol").Enabled);

            // On a port other than the stub's, an error dialog titled "Błąd!" appears and
            // buttonOdcz stays disabled.
            Connect("/dev/ttyUSB9");
            Assert.AreEqual("Błąd!", dialogCaption);
            Assert.IsFalse(C<Button>("buttonOdcz").Enabled);
        }

        [Test]
        public void ProgramAndReadMidi()
        {
            Connect(Port);
            Choose("FS-2");
            C<RadioButton>("radioButtonChwil").PerformClick();
            C<CheckBox>("checkBox1").Checked = true;
            C<CheckBox>("checkBox2").Checked = true;
            C<TextBox>("textBox1ON").Text = "177;40;0;";
            C<TextBox>("textBox2ON").Text = "177;42;0;";
            C<TextBox>("textBox1OFF").Text = "177;40;127;";
            Program();
            Assert.AreEqual("Informacja", dialogCaption);

            // Switching to another footswitch and back makes the form reload FS-2, so the
            // assertions check the stored values rather than what was typed.
            Choose("FS-1");
            Choose("FS-2");
            Assert.AreEqual("177;40;0;", C<TextBox>("textBox1ON").Text);
            Assert.AreEqual("177;42;0;", C<TextBox>("textBox2ON").Text);
            Assert.AreEqual("177;40;127;", C<TextBox>("textBox1OFF").Text);
            // textBox2OFF was never filled, so it reloads as empty.
            Assert.AreEqual("", C<TextBox>("textBox2OFF").Text);
            Assert.IsTrue(C<RadioButton>("radioButtonChwil").Checked);

            // An empty first ON field disables buttonProg.
            C<TextBox>("textBox1ON").Text = "";
            Assert.IsFalse(C<Button>("buttonProg").Enabled);
        }

        [Test]
        public void ProgramAndReadBehringer()
        {
            Connect(Port);
            Choose("FS-3");
            form.comboBoxTypBeh.SelectedItem = "Tap-tempo DD FX1";
            C<Button>("buttonGenBeh").PerformClick();
            Program();
            Assert.AreEqual("Informacja", dialogCaption);

            Choose("FS-1");
            Choose("FS-3");
            Assert.AreEqual("/fx/1/par/02 ", C<TextBox>("textBox1ON").Text);
            Assert.IsTrue(C<RadioButton>("radioButtonTapBeh").Checked);
        }

        [Test]
        public void ProgramFunctionOnlySwitches()
        {
            Connect(Port);
            Choose("FS-4");
            // This mode enables buttonProg without any message text.
            C<RadioButton>("radioButtonMIDICLK").PerformClick();
            Assert.IsTrue(C<Button>("buttonProg").Enabled);
            Program();
            Assert.AreEqual("Informacja", dialogCaption);
            Choose("FS-1");
            Choose("FS-4");
            Assert.IsTrue(C<RadioButton>("radioButtonMIDICLK").Checked);

            Choose("FS1&2");
            C<CheckBox>("checkBox1").Checked = true;
            C<TextBox>("textBox1ON").Text = "192;0;9;";
            Program();
            Assert.AreEqual("Informacja", dialogCaption);
            // After FS1&2 has been programmed, choosing FS-2 leaves the selection on FS1&2, with
            // labelProgChan enabled and its message reloaded.
            Choose("FS-2");
            Assert.AreEqual("FS1&2", form.comboBoxFSx.Text);
            Assert.IsTrue(C<Label>("labelProgChan").Enabled);
            Assert.AreEqual("192;0;9;", C<TextBox>("textBox1ON").Text);
        }
    }
}
