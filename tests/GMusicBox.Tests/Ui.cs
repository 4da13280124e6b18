using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GMusicBox;
using Xunit;

namespace GMusicBox.Tests
{
    /// <summary>
    /// One UI thread for every test, as the program has: the forms are made and driven on it, and
    /// a test waits on its own thread while that one pumps messages (modal dialogs included).
    /// </summary>
    public static class Ui
    {
        static Form host;
        static frmMain main;
        static Thread thread;
        static Exception ended;

        static Form Host
        {
            get
            {
                lock (typeof(Ui))
                {
                    if (host == null)
                    {
                        TestEnvironment.Init();
                        ManualResetEvent ready = new ManualResetEvent(false);
                        Thread t = thread = new Thread(delegate ()
                        {
                            host = new Form();
                            IntPtr h = host.Handle;
                            ready.Set();
                            try { Application.Run(); }
                            catch (Exception e) { ended = e; }
                        });
                        t.IsBackground = true;
                        t.SetApartmentState(ApartmentState.STA);
                        t.Start();
                        ready.WaitOne();
                    }
                    return host;
                }
            }
        }

        public static T Run<T>(Func<T> f)
        {
            return (T)Answer(f);
        }

        public static void Run(Action a)
        {
            Answer(a);
        }

        /// <summary>
        /// Runs d on the UI thread. A UI thread that an exception ended fails the call instead of
        /// leaving it waiting.
        /// </summary>
        static object Answer(Delegate d)
        {
            if (!Host.InvokeRequired)
                return Host.Invoke(d);
            IAsyncResult r = Host.BeginInvoke(d);
            while (!r.AsyncWaitHandle.WaitOne(1000))
                Assert.True(thread.IsAlive, "the UI thread ended: " + ended);
            return Host.EndInvoke(r);
        }

        /// <summary>
        /// Starts a on the UI thread without waiting, for an action that opens a modal dialog.
        /// </summary>
        public static void Post(Action a)
        {
            Host.BeginInvoke(a);
        }

        public static void WaitFor(Func<bool> condition, int seconds = 20)
        {
            string where = new System.Diagnostics.StackTrace(1, true).GetFrame(0).ToString();
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!Run(condition))
            {
                if (DateTime.Now >= end)
                {
                    // A modal dialog left open would hold the UI thread for every later test.
                    Run(delegate
                    {
                        foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
                            if (f.Modal)
                                f.Close();
                    });
                    Assert.True(false, "timed out waiting on the UI at " + where);
                }
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// The open form of type T, once it is there.
        /// </summary>
        public static T Open<T>() where T : Form
        {
            return (T)Open(typeof(T).Name);
        }

        /// <summary>
        /// The open form whose type has this name, once it is there; Mono's message box is a
        /// "MessageBoxForm".
        /// </summary>
        public static Form Open(string typeName)
        {
            Form found = null;
            WaitFor(delegate
            {
                foreach (Form f in Application.OpenForms)
                    if (f.GetType().Name == typeName && f.Visible)
                        found = f;
                return found != null;
            });
            return found;
        }

        /// <summary>
        /// The main window as Program makes and shows it (after CheckConfig, as Program.f).
        /// </summary>
        public static frmMain Main
        {
            get
            {
                if (main == null)
                {
                    main = Run(delegate
                    {
                        frmMain f = new frmMain();
                        typeof(Program).GetField("f", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, f);
                        f.Show();
                        return f;
                    });
                    Assert.False(main.errorclose);
                    // At the end of the run Mono closes the forms of the stopped UI thread: the
                    // main window would then ask how to close (CloseEvent 0) with no one to answer.
                    AppDomain.CurrentDomain.DomainUnload += delegate { main.errorclose = true; };
                }
                return main;
            }
        }

        public static object Get(object o, string name)
        {
            return Field(o, name).GetValue(o);
        }

        public static void Set(object o, string name, object value)
        {
            Field(o, name).SetValue(o, value);
        }

        static FieldInfo Field(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                    return f;
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>
        /// Calls a handler or method of o by name, on the UI thread.
        /// </summary>
        public static object Call(object o, string name, params object[] args)
        {
            return Run(() => o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, Array.ConvertAll(args, a => a == null ? typeof(EventArgs) : a.GetType()), null).Invoke(o, args));
        }
    }
}
