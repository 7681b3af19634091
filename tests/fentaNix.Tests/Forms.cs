using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace fentaNix.Tests
{
    /// <summary>Reaches a form's designer fields, as its own code does.</summary>
    internal static class Forms
    {
        public static T Field<T>(object owner, string name)
        {
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new System.MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>A click on a control of the program's own kit (TButton, TLink).</summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { System.EventArgs.Empty });
        }

        /// <summary>A key pressed on a control, as the keyboard sends it.</summary>
        public static void Key(Control control, Keys key)
        {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { new KeyEventArgs(key) });
        }

        /// <summary>Selects row index of a list with the keyboard, as a user does.</summary>
        public static void Select(TListView list, int index)
        {
            Key(list, Keys.Home);
            for (int i = 0; i < index; i++)
                Key(list, Keys.Down);
        }

        /// <summary>A click on a dialog's OK button.</summary>
        public static void Aceptar(Form dialog)
        {
            Click(Field<TButton>(dialog, "BotonAceptar"));
        }

        /// <summary>The page a toolbox button opened in the main window's browser.</summary>
        public static T Open<T>(TMainForm main, string button) where T : TPage
        {
            Click(Field<TButton>(main, button));
            return main.GetBrowser().GetPage<T>();
        }

        /// <summary>The caption of the last message box Submit closed, or null.</summary>
        public static string Box;

        /// <summary>
        /// Shows a dialog, types its fields (a field named "Codigo..." also gets Enter, the look-up by
        /// code), presses one of its buttons and delivers the messages; its result. A message box
        /// the button opens is closed and its caption kept in Box.
        /// </summary>
        public static DialogResult Submit(Form dialog, string button, params string[] fields)
        {
            Box = null;
            using (dialog)
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                        if (f.Modal) { Box = f.Text; f.Close(); break; }
                };
                timer.Start();
                dialog.Show();
                for (int i = 0; i < fields.Length; i += 2)
                {
                    TEdit edit = Field<TEdit>(dialog, fields[i]);
                    edit.Text = fields[i + 1];
                    if (fields[i].ToLower().StartsWith("editcodigo"))
                        Key(edit, Keys.Return);
                }
                Click(Field<Control>(dialog, button));
                TApp.MainForm.DispatchMessages();
                return dialog.DialogResult;
            }
        }

        /// <summary>What a command prints on its standard output.</summary>
        public static string Run(string file, string arguments)
        {
            var start = new System.Diagnostics.ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true };
            using (var process = System.Diagnostics.Process.Start(start))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        /// <summary>The text of a PDF (pdftotext), read from a copy: the program's names may hold backslashes.</summary>
        public static string PdfText(string file)
        {
            string copia = System.IO.Path.GetTempFileName();
            System.IO.File.Copy(file, copia, true);
            string text = Run("pdftotext", copia + " -");
            System.IO.File.Delete(copia);
            return text;
        }

        /// <summary>A click on a menu item, found by its field name.</summary>
        public static void Menu(object owner, string name)
        {
            Field<ToolStripMenuItem>(owner, name).PerformClick();
        }

        /// <summary>What went wrong while driving a dialog (see WhenShown); MainWindow rethrows it.</summary>
        public static Exception Failure;

        /// <summary>The drivers still waiting for their dialog; closing the main window drops them.</summary>
        public static readonly List<Timer> Waiting = new List<Timer>();

        /// <summary>
        /// Drives the first dialog named typeName (a modal one the code under test opens) once it
        /// is shown and ready. A failure closes the dialog, so the test never hangs on it.
        /// </summary>
        public static void WhenShown<T>(Action<T> drive, Func<T, bool> ready = null, string typeName = null) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (typeName == null || f.GetType().Name == typeName));
                if (form == null || (ready != null && !ready(form)))
                    return;
                Waiting.Remove(timer);
                timer.Dispose();
                try { drive(form); }
                catch (Exception ex) { Failure = Failure ?? ex; form.DialogResult = DialogResult.Cancel; }
            };
            Waiting.Add(timer);
            timer.Start();
        }

        /// <summary>Notes the text of each of the next count message boxes and closes it with OK.</summary>
        public static List<string> Answer(int count = 1)
        {
            var texts = new List<string>();
            void Next() => WhenShown<Form>(box =>
            {
                texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                box.DialogResult = DialogResult.OK;
                if (texts.Count < count)
                    Next();
            }, box => box.DialogResult == DialogResult.None, "MessageBoxForm");
            Next();
            return texts;
        }

        /// <summary>Closes the next message box with OK.</summary>
        public static void CloseMessageBox()
        {
            Answer();
        }

        /// <summary>Clicks Aceptar on the next dialog of type T, once it is enabled.</summary>
        public static void AcceptWhenShown<T>(Action<T> fill = null) where T : Form
        {
            WhenShown<T>(f => { fill?.Invoke(f); Aceptar(f); }, f => Field<TButton>(f, "BotonAceptar").Enabled);
        }

        /// <summary>A page shown in a window, as the main window's browser shows it.</summary>
        public static Form Host(Control page)
        {
            var form = new Form { Width = 1000, Height = 700 };
            form.Controls.Add(page);
            form.Show();
            return form;
        }
    }
}
