using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VocabularyGamer.Tests
{
    /// <summary> The program's form, started in a scratch folder that holds a copy of the shipped data. </summary>
    public class FormFixture : IDisposable
    {
        public VocabularyGamerForm Form;
        public string Folder;

        public FormFixture()
        {
            // Copies go into a fresh folder per fixture, so no test sees files or database rows
            // left by another.
            string shipped = AppDomain.CurrentDomain.BaseDirectory;
            Folder = Path.Combine(Path.GetTempPath(), "vg-test-" + Guid.NewGuid().ToString("N"));
            foreach (string file in Directory.GetFiles(Path.Combine(shipped, "Data"), "*", SearchOption.AllDirectories))
            {
                // Keeps the path below the output folder, e.g. "/out/Data/Houses/a.house" with
                // shipped "/out/" becomes "Data/Houses/a.house" under Folder.
                string target = Path.Combine(Folder, file.Substring(shipped.Length).TrimStart('/'));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target);
            }
            foreach (string file in Directory.GetFiles(shipped, "ShopItems*.xml"))
                File.Copy(file, Path.Combine(Folder, Path.GetFileName(file)));
            // Must come before the form is built: the form and these tests use paths relative to
            // the working directory, such as vocs.dat and Data/Houses.
            Directory.SetCurrentDirectory(Folder);
            Form = new VocabularyGamerForm();
            Form.Show();
            // Processes the messages queued by Show before a test drives the controls.
            Application.DoEvents();
        }

        /// <summary> Closes the program and starts it again in the same folder. </summary>
        public void Restart()
        {
            // Folder and working directory stay as they are, so the restarted form reads the same
            // database and house files.
            Form.Close();
            Form.Dispose();
            Form = new VocabularyGamerForm();
            Form.Show();
            Application.DoEvents();
        }

        public T Get<T>(string name)
        {
            // GetField returns null for an unknown name, which ends here in a
            // NullReferenceException; the cast fails if T does not match the field.
            return (T)typeof(VocabularyGamerForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(Form);
        }

        public void Set(string name, object value)
        {
            typeof(VocabularyGamerForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).SetValue(Form, value);
        }

        /// <summary> Calls a handler of the form as its control would. </summary>
        public object Call(string method, params object[] args)
        {
            MethodInfo m = typeof(VocabularyGamerForm).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            // A handler of the form (sender, EventArgs) called without arguments gets the form as
            // sender and EventArgs.Empty.
            if (args.Length == 0 && m.GetParameters().Length == 2) args = new object[] { Form, EventArgs.Empty };
            // Rethrows the handler's own exception instead of the reflection wrapper, so tests can
            // assert on its type.
            try { return m.Invoke(Form, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        public string Text(string control)
        {
            return Get<Control>(control).Text;
        }

        /// <summary> Runs the action and answers each MessageBox it shows; returns their texts. </summary>
        public static List<string> Answer(DialogResult result, Action action)
        {
            List<string> texts = new List<string>();
            // The timer ticks on the UI thread and still fires inside the modal loop of a
            // MessageBox, so it can close a box that blocks the action.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                // ToList first, because closing a box changes Application.OpenForms while it is
                // enumerated.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox") || f.GetType().Name == "DialogForm").ToList())
                {
                    FieldInfo message = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    // Reads the message from Mono's private field; where that field is absent only
                    // the box's caption is recorded.
                    texts.Add(message == null ? box.Text : (string)message.GetValue(box));
                    box.DialogResult = result;
                    box.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        /// <summary> Runs the action; in the file dialog that it shows, goes to the file's folder and chooses the file. </summary>
        public static void ChooseFile(FileDialog dialog, string file, Action action)
        {
            BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            dialog.InitialDirectory = Path.GetDirectoryName(file);
            bool typed = false;
            int ticksShown = 0;
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += (s, e) =>
            {
                // The dialog's form is null until the dialog is shown, so early ticks only wait.
                Form form = (Form)typeof(CommonDialog).GetField("form", flags).GetValue(dialog);
                // Clicks Open only after the dialog has shown for 1 s, as a user would: a click while Mono's dialog
                // still makes thumbnails of the folder's images deadlocks it (see shared/NOTES.md).
                if (typed || form == null || !form.Visible || ++ticksShown < 10) return;
                // Set before the click so later ticks never type or click a second time.
                typed = true;
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(dialog)).Text = Path.GetFileName(file);
                Button open = (Button)typeof(FileDialog).GetField("openSaveButton", flags).GetValue(dialog);
                // Posts the click to the dialog's message loop rather than running it inside the
                // tick.
                form.BeginInvoke(new Action(open.PerformClick));
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        /// <summary> Creates a user and logs in as that user. </summary>
        public void LogIn(string name, string password)
        {
            Call("BtnNewUser_Click");
            Get<TextBox>("TBNewUsername").Text = name;
            Get<TextBox>("TBNewPassword").Text = password;
            Get<TextBox>("TBNewPasswordConfirm").Text = password;
            Call("BtnNewUserOK_Click");
            ListBox users = Get<ListBox>("LBUsers");
            // IndexOf gives -1 if the user was not added, which leaves no user selected.
            users.SelectedIndex = users.Items.IndexOf(name);
            Get<TextBox>("TBPassword").Text = password;
            Call("BtnLogIn_Click");
        }

        /// <summary> Adds a language with a unit holding the given vocables (word, translation, hint) and loads that unit. </summary>
        public void Unit(string language, string unit, params string[] vocables)
        {
            Get<RadioButton>("RBLngsUnits").Checked = true;
            Get<TextBox>("TBNewLng").Text = language;
            Call("BtnLngAdd_Click");
            ListBox languages = Get<ListBox>("LBLanguages");
            languages.SelectedIndex = languages.Items.IndexOf(language);
            Get<TextBox>("TBNewUnit").Text = unit;
            Call("BtnNewUnit_Click");
            Get<RadioButton>("RBNewVocs").Checked = true;
            // Index 0 is the new unit only while the language has no other unit.
            LoadUnit(languages.Items.IndexOf(language), 0);
            foreach (string vocable in vocables)
            {
                // Each vocable is "word|translation" or "word|translation|hint"; fewer than two
                // parts throws.
                string[] parts = vocable.Split('|');
                Get<TextBox>("TBWord").Text = parts[0];
                Get<TextBox>("TBTranslation").Text = parts[1];
                Get<TextBox>("TBHint").Text = parts.Length > 2 ? parts[2] : "";
                Call("BtnAddVocable_Click");
            }
        }

        /// <summary> Chooses language and unit in the vocable panel; choosing the unit loads it. </summary>
        public void LoadUnit(int language, int unit)
        {
            // Each DropDown handler runs first, as opening the list would, before an index is
            // chosen.
            Call("CBLanguages_DropDown");
            Get<ComboBox>("CBLanguages").SelectedIndex = language;
            Call("CBUnits_DropDown");
            Get<ComboBox>("CBUnits").SelectedIndex = unit;
        }

        /// <summary> Runs a query on the program's database and returns the first column of the first row. </summary>
        public object Scalar(string sql)
        {
            // Runs on the form's own connection, so it sees exactly what the form has written;
            // returns null when no row matches.
            using (System.Data.SQLite.SQLiteCommand command = new System.Data.SQLite.SQLiteCommand(Form.connection))
            {
                command.CommandText = sql;
                return command.ExecuteScalar();
            }
        }

        /// <summary> Another program holds the database locked until the result is disposed; the form waits 1 s for it. </summary>
        public System.Data.SQLite.SQLiteConnection Lock()
        {
            // The form's commands give up after 1 s on a busy database instead of waiting the
            // default time.
            Form.connection.DefaultTimeout = 1;
            System.Data.SQLite.SQLiteConnection other = new System.Data.SQLite.SQLiteConnection("Data Source=vocs.dat");
            other.Open();
            // The exclusive transaction on a second connection keeps the lock until that
            // connection is disposed.
            using (System.Data.SQLite.SQLiteCommand begin = new System.Data.SQLite.SQLiteCommand("BEGIN EXCLUSIVE", other))
                begin.ExecuteNonQuery();
            return other;
        }

        public int Count(string sql)
        {
            // Convert.ToInt32 turns the null of a missing row into 0 and takes SQLite's 64-bit
            // integers.
            return System.Convert.ToInt32(Scalar(sql));
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
            // Leaves the folder first so it is no longer the working directory when deleted.
            Directory.SetCurrentDirectory(Path.GetTempPath());
            Directory.Delete(Folder, true);
        }
    }
}
