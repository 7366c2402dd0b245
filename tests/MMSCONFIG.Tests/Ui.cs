using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace MMSCONFIG.Tests
{
    /// <summary>
    /// Reaches the forms' controls and handlers as the program wires them, and answers the modal
    /// dialogs that they open.
    /// </summary>
    static class Ui
    {
        const BindingFlags All = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>The folder of MMSCONFIG.exe, where the program reads and writes its files.</summary>
        public static readonly string Folder = Path.GetDirectoryName(typeof(FormMain).Assembly.Location);

        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, All).GetValue(form);
        }

        public static object Call(object form, string name, params object[] args)
        {
            return form.GetType().GetMethod(name, All).Invoke(form, args);
        }

        public static FormMain OpenMain()
        {
            FormMain form = new FormMain();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static void Choose(object form, string combo, string text)
        {
            ComboBox cb = Get<ComboBox>(form, combo);
            cb.SelectedIndex = cb.Items.IndexOf(text);
            Application.DoEvents();
        }

        public static void Tick(object form)
        {
            Call(form, "timerCheckPhoneEmail_Tick", null, EventArgs.Empty);
        }

        /// <summary>
        /// Runs the action; each modal form it opens is passed to answer, or closed where none is given. Returns the
        /// texts the dialogs held in their string fields, so a message box's text can be checked.
        /// </summary>
        public static List<string> Answering(Action action, Action<Form> answer = null)
        {
            List<string> texts = new List<string>();
            HashSet<Form> known = new HashSet<Form>();
            foreach (Form f in Application.OpenForms)
            {
                known.Add(f);
            }
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (!known.Contains(f) && f.Visible)
                    {
                        known.Add(f);
                        texts.Add(f.Text);
                        foreach (FieldInfo fi in f.GetType().GetFields(All))
                        {
                            if (fi.FieldType == typeof(string))
                            {
                                texts.Add((string)fi.GetValue(f));
                            }
                        }
                        if (answer != null)
                        {
                            answer(f);
                        }
                        else
                        {
                            f.Close();
                        }
                        break;
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
            }
            return texts;
        }

        /// <summary>Writes config.ini beside the executable, or removes it for null.</summary>
        public static void Config(string text)
        {
            string file = Path.Combine(Folder, "config.ini");
            if (text == null)
            {
                File.Delete(file);
            }
            else
            {
                File.WriteAllText(file, text);
            }
        }

        /// <summary>Runs the action and puts the database file back as it was.</summary>
        public static void KeepingFile(string name, Action action)
        {
            string file = Path.Combine(Folder, name);
            byte[] saved = File.ReadAllBytes(file);
            try
            {
                action();
            }
            finally
            {
                File.WriteAllBytes(file, saved);
            }
        }
    }
}
