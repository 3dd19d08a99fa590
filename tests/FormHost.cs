/*
 * Hosts one Form1 and one LddDevice per test and reaches the form's private fields and methods by
 * reflection. The constructor clears Module1's static state, starts the device, then creates and
 * shows the form and passes it the program arguments. WaitFor and Pump keep the message loop
 * running so that timers, sockets and the dialog closer keep working while a test waits. Dispose
 * stops these parts again so that the next test can bind the same ports.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Service_TEC_1089;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// A real Form1, shown (so Form1_Load runs) with the given program arguments, and a device
    /// stand-in on loopback port 50000, where ETH: connects. Private members are reached by reflection.
    /// </summary>
    public sealed class FormHost : IDisposable
    {
        public readonly Form1 Form;
        public readonly global::Device.LddDevice Device;
        /// <summary>
        /// The text of every modal form that dialogCloser closed, in the order the forms appeared;
        /// tests count and inspect these instead of clicking.
        /// </summary>
        public readonly List<string> Dialogs = new List<string>();
        private readonly System.Windows.Forms.Timer dialogCloser = new System.Windows.Forms.Timer();

        public FormHost(params string[] args)
        {
            // Module1 holds static state shared across tests, which run one at a time, so each
            // writable public static is reset to zero, false or null before a new form starts;
            // readonly fields are skipped.
            foreach (FieldInfo field in typeof(Module1).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                if (!field.IsInitOnly)
                {
                    field.SetValue(null, field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null);
                }
            }
            Module1.TimerPeriod = 0x1e61;
            // The chart test waits for ChartStatus to become 1, so it must start every test at 0.
            typeof(Form1).GetField("ChartStatus", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, 0);
            Device = new global::Device.LddDevice(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "parameters.csv"));
            Device.Start(50000);
            // The device's port is published in FTD2XX_DEVICE_PORT before Form1 is created.
            Environment.SetEnvironmentVariable("FTD2XX_DEVICE_PORT", Device.Port.ToString());
            Form = new Form1();
            // Message boxes are modal: close each one as soon as it shows, keeping its text.
            dialogCloser.Interval = 50;
            // A Windows Forms timer ticks on the UI thread and only while messages are pumped; the
            // list is copied first because closing a form changes Application.OpenForms.
            dialogCloser.Tick += (s, e) =>
            {
                foreach (Form open in new List<Form>(Application.OpenForms.Cast()))
                {
                    if (open != Form && open.Modal)
                    {
                        // AllText puts the dialog's own Text first, followed by the texts of its
                        // controls, one per line.
                        Dialogs.Add(AllText(open));
                        open.Close();
                    }
                }
            };
            dialogCloser.Start();
            Form.Show();
            // Extensions.Concat keeps a string[] with "program" first, and the object[] wrapper
            // passes that array as the single parameter of ReadArguments.
            Call("ReadArguments", new object[] { new[] { "program" }.Concat(args) });
            Application.DoEvents();
        }

        /// <summary>Runs the message loop until the condition holds, or fails after the timeout.</summary>
        public void WaitFor(Func<bool> condition, int timeoutMs = 5000, string what = "condition")
        {
            Stopwatch watch = Stopwatch.StartNew();
            // The condition is checked before any pumping, so one that already holds returns at
            // once; a timeout fails the test through the xunit assertion, naming what was awaited.
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < timeoutMs, "timed out waiting for " + what);
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public void Pump(int ms)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public void WaitConnected()
        {
            WaitFor(() => Module1.TCPIF_CommunicationOK && Get<Label>("label_status").Text == "Connected", 10000, "connection");
        }

        /// <summary>Sends one message to the program's TCP interface and returns its one-line answer.</summary>
        public string Tcp(System.Net.Sockets.TcpClient client, string message)
        {
            // A request is framed as ">" plus the message plus a carriage return, encoded as
            // ASCII.
            byte[] request = System.Text.Encoding.ASCII.GetBytes(">" + message + "\r");
            client.GetStream().Write(request, 0, request.Length);
            string answer = "";
            WaitFor(() =>
            {
                // On each poll, every byte that has arrived is read as one char, until the answer
                // ends with a newline; Trim then removes the line end.
                while (client.Available > 0)
                {
                    answer += (char)client.GetStream().ReadByte();
                }
                return answer.EndsWith("\n");
            }, 5000, "answer to " + message);
            return answer.Trim();
        }

        public T Get<T>(string name)
        {
            // Only private instance fields of Form1 are found; an unknown name makes GetField
            // return null, and the call then throws.
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public object Call(string method, params object[] args)
        {
            return typeof(Form1).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, args);
        }

        private static string AllText(Control control)
        {
            string text = control.Text;
            foreach (Control child in control.Controls)
            {
                text += "\n" + AllText(child);
            }
            return text;
        }

        public void Dispose()
        {
            dialogCloser.Stop();
            // The listener is null unless a TCP argument started it; stopping it frees the port
            // for the next test.
            Get<System.Net.Sockets.TcpListener>("SeSoTCP_Listener")?.Stop();
            Form.Close();
            Form.Dispose();
            Device.Stop();
            Application.DoEvents();
        }
    }

    static class Extensions
    {
        /// <summary>
        /// Lets a FormCollection be enumerated as Form; LINQ's Cast needs a type argument, so the
        /// call without one binds here.
        /// </summary>
        public static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form form in forms)
            {
                yield return form;
            }
        }

        public static string[] Concat(this string[] first, string[] second)
        {
            string[] all = new string[first.Length + second.Length];
            first.CopyTo(all, 0);
            second.CopyTo(all, first.Length);
            return all;
        }
    }
}
