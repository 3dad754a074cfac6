using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing.Printing;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Valrilio.Business.Micro.Windows.DataContext;
using Valrilio.Business.Micro.Windows.UI;
using Valrilio.Business.Micro.Windows.UI.Controls;

namespace Valrilio.Business.Micro.Windows.Tests
{
    /// <summary>A page that lets a test make the requests that BasePage keeps for its pages.</summary>
    class TestPage : BasePage
    {
        public static MicroDataContext Context { get { return DataContext; } }
        public void Close(DialogResult result) { RequestClose(result); }
        public void Open(BasePage page) { ActivatePage(page); }
        public void Hand(PrintDocument document, bool preview) { Print(document, preview); }
    }

    static class Ui
    {
        static Ui()
        {
            // An exception in a form's event ends its ShowDialog, and so the test, instead of
            // opening Mono's exception dialog.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
        }

        static readonly List<Timer> Waiting = new List<Timer>();
        static Exception Failure;

        /// <summary>
        /// Runs act, from the message loop that shows it, on the first form of type T to open; the
        /// form must close within ten seconds after. Check tells how it went.
        /// </summary>
        public static void WhenOpen<T>(Action<T> act, Func<T, bool> match = null) where T : Form
        {
            T form = null;
            DateTime deadline = DateTime.MaxValue;
            Timer timer = new Timer { Interval = 50 };
            Waiting.Add(timer);
            timer.Tick += (sender, e) =>
            {
                try
                {
                    if (form == null)
                    {
                        form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (match == null || match(f)));
                        if (form != null)
                        {
                            deadline = DateTime.Now.AddSeconds(10);
                            act(form);
                        }
                    }
                    else if (!form.Visible)
                    {
                        Waiting.Remove(timer);
                        timer.Dispose();
                    }
                    else if (DateTime.Now > deadline)
                    {
                        throw new TimeoutException(form.Text + " stayed open");
                    }
                }
                catch (Exception exception)
                {
                    // The test fails: its forms close, and none is waited for any more.
                    Failure = Failure ?? exception;
                    Waiting.ForEach(t => t.Dispose());
                    Waiting.Clear();
                    Application.OpenForms.Cast<Form>().ToList().ForEach(f => f.Close());
                }
            };
            timer.Start();
        }

        /// <summary>Throws what failed in the forms shown since the last check, and else returns result.</summary>
        public static TResult Check<TResult>(TResult result)
        {
            Exception failure = Failure;
            Failure = null;
            if (failure != null)
            {
                ExceptionDispatchInfo.Capture(failure).Throw();
            }
            return result;
        }

        /// <summary>The buttons that the form's action bar shows.</summary>
        public static Button[] BarButtons(Form form)
        {
            ActionBar bar = form.Controls.OfType<ActionBar>().Single();
            return bar.Controls[0].Controls.OfType<Button>().Where(b => b.Visible).ToArray();
        }

        public static Button BarButton(Form form, string text)
        {
            return BarButtons(form).Single(b => b.Text == text);
        }
    }

    static class Sql
    {
        /// <summary>Runs SQL, with @p0, @p1 … for the values, on the connection of the pages' data context.</summary>
        public static object Run(string sql, params object[] values)
        {
            DbConnection connection = TestPage.Context.Connection;
            if (connection.State != ConnectionState.Open)
            {
                connection.Open();
            }
            DbCommand command = connection.CreateCommand();
            command.CommandText = sql;
            for (int i = 0; i < values.Length; i++)
            {
                DbParameter parameter = command.CreateParameter();
                parameter.ParameterName = "@p" + i;
                parameter.Value = values[i];
                command.Parameters.Add(parameter);
            }
            return command.ExecuteScalar();
        }
    }
}
