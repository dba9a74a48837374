using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PackingControlSystem.Tests
{
    /// <summary>
    /// Runs a form as Program does and answers it, and the modal forms it opens, from a timer.
    /// Reads and writes TM_SETTING_PLC on the SQL Server stand-in that the README's test command
    /// starts on port 14333; Settings.csv in the current directory points the program there.
    /// </summary>
    static class Ui
    {
        const string ConnectionString = "Data Source=127.0.0.1,14333;Initial Catalog=PackingControlSystem;User Id=sa;Password=password;";

        static Ui()
        {
            File.WriteAllText("Settings.csv", "\"127.0.0.1,14333\",PackingControlSystem,password\n");
        }

        /// <summary>
        /// Empties the table and, given IP, port, the three first options, process no and re-input,
        /// stores that row.
        /// </summary>
        public static void Store(params object[] row)
        {
            using (SqlConnection con = new SqlConnection(ConnectionString))
            using (SqlCommand cmd = new SqlCommand("DELETE FROM TM_SETTING_PLC", con))
            {
                con.Open();
                cmd.ExecuteNonQuery();
                if (row.Length > 0)
                {
                    cmd.CommandText = "INSERT INTO TM_SETTING_PLC (IP_ADDRESS, PORT, TRACEABILITY, CHECK_SKIP_PROCESS, CHECK_DUPLICATE, PROCESS_NO, RE_INPUT) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)";
                    for (int i = 0; i < row.Length; i++)
                    {
                        cmd.Parameters.AddWithValue("@p" + i, row[i]);
                    }
                    cmd.ExecuteNonQuery();
                }
            }
        }

        public static DataTable Stored()
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter("SELECT * FROM TM_SETTING_PLC", ConnectionString))
            {
                da.Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// Runs form; each step in turn is handed the form on top until it takes it. Returns whether
        /// the form closed by itself before the steps ran out.
        /// </summary>
        public static bool Run(Form form, params Func<Form, bool>[] steps)
        {
            int next = 0, waited = 0;
            bool closedByItself = true;
            bool running = true;
            Exception error = null;
            EventHandler tick = null;
            // Mono fires no timer again while its Tick runs, and a step may open a modal form whose
            // own steps run in the meantime: so each tick starts a new timer before it acts.
            tick = (s, e) =>
            {
                ((Timer)s).Dispose();
                if (!running)
                {
                    return;
                }
                Timer again = new Timer { Interval = 100 };
                again.Tick += tick;
                again.Start();
                Form top = Application.OpenForms.Count > 0 ? Application.OpenForms[Application.OpenForms.Count - 1] : form;
                if (error != null || next == steps.Length)
                {
                    closedByItself = false;
                    top.Close();
                    return;
                }
                // The step counts as taken before it runs: a modal form it opens has the next steps run meanwhile.
                int step = next++;
                try
                {
                    if (steps[step](top))
                    {
                        waited = 0;
                    }
                    else if (++waited > 100)
                    {
                        throw new TimeoutException("step " + step + " never found its form; on top: " + top.Text);
                    }
                    else
                    {
                        next = step;
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            };
            Timer first = new Timer { Interval = 100 };
            first.Tick += tick;
            first.Start();
            Application.Run(form);
            running = false;
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
            return closedByItself;
        }

        public static Func<Form, bool> On<T>(Action<T> act) where T : Form
        {
            return f =>
            {
                if (!(f is T))
                {
                    return false;
                }
                act((T)f);
                return true;
            };
        }

        /// <summary>
        /// Takes a message box on top: checks its text and closes it.
        /// </summary>
        public static Func<Form, bool> Message(string text)
        {
            return f =>
            {
                object shown = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f);
                if (shown == null)
                {
                    return false;
                }
                Assert.Equal(text, shown);
                f.Close();
                return true;
            };
        }

        public static void Type(Form f, string textBox, string text)
        {
            f.Controls[textBox].Text = text;
        }

        public static void Click(Form f, params string[] buttons)
        {
            foreach (string button in buttons)
            {
                ((Button)f.Controls[button]).PerformClick();
            }
        }

        public static string[] Texts(Form f)
        {
            return new[] { f.Controls["txtIPAddress"].Text, f.Controls["txtPort"].Text, f.Controls["txtProcessNo"].Text };
        }

        /// <summary>
        /// Traceability, skip process, duplicate and re-input as lit: U (Use), N (Not Use) or - (neither).
        /// </summary>
        public static string Options(Form f)
        {
            return string.Join(" ", new[] { "T", "CSP", "CD", "ReInput" }.Select(o =>
            {
                bool use = f.Controls["btn" + o + "Use"].BackColor == Color.LightGreen;
                bool notUse = f.Controls["btn" + o + "NotUse"].BackColor == Color.LightCoral;
                return use == notUse ? (use ? "UN" : "-") : use ? "U" : "N";
            }));
        }
    }
}
