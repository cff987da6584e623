/*
 * Tests that drive GTTCore's Commands tab the way a host would: MEF composes the assembly, and the
 * tests reach private controls and event handlers by reflection. Every UI test runs on its own STA
 * thread through RunUi. On that thread Host builds the tab in a shown form. DoubleClick then arms
 * a timer that answers the ParameterForm a command opens, and Rows reads the script back as text.
 * The last test does not use the UI. It checks the exported serial channel against a socat
 * pseudo-terminal pair, writing at one end and reading at the other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GTTCore;
using GTTInterfaces;
using Xunit;

public class GTTCoreTests
{
    /// <summary>
    /// The host's part: GTTCore.dll composed with MEF, the host's IGTTGui and container exported,
    /// the Commands tab shown in a window.
    /// </summary>
    class Host : IGTTGui
    {
        /// <summary>
        /// The catalog comes from the assembly that defines CommandsGui, so every export found here
        /// is GTTCore's; the host's own values are added afterwards in the constructor's batch.
        /// </summary>
        public CompositionContainer Container = new CompositionContainer(new AssemblyCatalog(typeof(CommandsGui).Assembly));
        public CommandsGui Commands;
        public ListView List;
        /// <summary>
        /// Keyed by the tab's concrete type; only the Commands tab is ever registered, which is
        /// what GetTab relies on.
        /// </summary>
        Dictionary<Type, TabPage> _Pages = new Dictionary<Type, TabPage>();

        public Host()
        {
            // The host, as IGTTGui, and the container itself must be in the container before any
            // export is requested, or parts importing them could not be created.
            var batch = new CompositionBatch();
            batch.AddExportedValue<IGTTGui>(this);
            batch.AddExportedValue(Container);
            Container.Compose(batch);
            // GetExportedValue throws unless exactly one IGTTProjectTab export matches.
            IGTTProjectTab tab = Container.GetExportedValue<IGTTProjectTab>();
            Assert.Equal("Commands", tab.Title);
            Commands = (CommandsGui)tab.Initialize();
            Commands.Dock = DockStyle.Fill;
            TabPage page = new TabPage(tab.Title);
            page.Controls.Add(Commands);
            _Pages[tab.GetType()] = page;
            TabControl tabs = new TabControl();
            tabs.Dock = DockStyle.Fill;
            tabs.TabPages.Add(page);
            Form form = new Form();
            form.Size = new Size(900, 600);
            form.Controls.Add(tabs);
            // The form is shown and messages pumped once so the controls get handles and the list
            // items get real Bounds, which the drag tests use.
            form.Show();
            Application.DoEvents();
            List = (ListView)typeof(CommandsGui).GetField("listView1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Commands);
        }

        public TabPage GetTab(Type tabType)
        {
            // Throws KeyNotFoundException for any type other than the registered tab's.
            return _Pages[tabType];
        }

        /// <summary>
        /// Double-clicks the tree leaf of the named command; a ParameterForm it opens is handed to
        /// dialog, and cancelled if still open afterwards.
        /// </summary>
        public void DoubleClick(string command, Action<ParameterForm> dialog)
        {
            TreeView tree = (TreeView)typeof(CommandsGui).GetField("treeView1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Commands);
            // First throws if no node carries a ModuleCommand with this name; All walks every
            // level of the tree.
            tree.SelectedNode = All(tree.Nodes).First(n => n.Tag is RALVAVEL.ModuleCommands.ModuleCommand && ((RALVAVEL.ModuleCommands.ModuleCommand)n.Tag).Name == command);
            Exception failure = null;
            // A Forms timer ticks on this thread's message loop, so it can run only while the
            // double-click handler is pumping messages, as it does inside a modal dialog; it polls
            // every 50 ms.
            var timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                ParameterForm f = Application.OpenForms.OfType<ParameterForm>().FirstOrDefault();
                if (f == null) return;
                // Stopped before the action runs so that a later tick cannot hand the same open
                // form to the action again.
                timer.Stop();
                // The finally cancels a dialog the action left open, so the blocked handler
                // returns; a dialog already closed or given a result is left alone.
                try { dialog(f); }
                catch (Exception ex) { failure = ex; }
                finally { if (f.Visible && f.DialogResult == DialogResult.None) f.DialogResult = DialogResult.Cancel; }
            };
            timer.Start();
            // Runs synchronously; a dialog the handler shows modally is served by the timer inside
            // this call.
            Invoke("treeView1_MouseDoubleClick", tree, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
            timer.Dispose();
            // Rethrows with the original stack, so an assertion failing inside the action fails
            // the test.
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
        }

        public void Invoke(string method, params object[] args)
        {
            typeof(CommandsGui).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Commands, args);
        }

        /// <summary>
        /// Depth-first, each parent before its children.
        /// </summary>
        static IEnumerable<TreeNode> All(TreeNodeCollection nodes)
        {
            foreach (TreeNode n in nodes)
            {
                yield return n;
                foreach (TreeNode c in All(n.Nodes)) yield return c;
            }
        }

        public string[] Rows()
        {
            // For example, SetBacklight with Brightness 200 gives "SetBacklight: FE 99 C8", since
            // 200 is 0xC8.
            return Commands.Script.Select(uc => uc.Command.Name + ": " + uc.GetRawCommand()).ToArray();
        }
    }

    static void Fill(ParameterForm f, string box, string value)
    {
        // Controls[box] finds only a direct child with that name; the indexer returns null
        // otherwise.
        f.Controls[box].Text = value;
        f.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
    }

    /// <summary>
    /// Runs on one STA thread, as a host's UI thread, in the output folder that holds Modules.xml.
    /// </summary>
    static void RunUi(Action a)
    {
        // An exception is caught on the STA thread and rethrown on the calling thread after Join,
        // so it fails the test.
        Exception err = null;
        Thread t = new Thread(() =>
        {
            string dir = Environment.CurrentDirectory;
            try
            {
                // Relative paths such as Modules.xml resolve against the assembly's folder; the
                // finally restores the previous directory.
                Environment.CurrentDirectory = Path.GetDirectoryName(typeof(CommandsGui).Assembly.Location);
                a();
            }
            catch (Exception e) { err = e; }
            finally { Environment.CurrentDirectory = dir; }
        });
        // Windows Forms controls and modal dialogs need a single-threaded apartment.
        t.SetApartmentState(ApartmentState.STA);
        t.Start();
        t.Join();
        if (err != null) ExceptionDispatchInfo.Capture(err).Throw();
    }

    [Fact]
    public void ScriptRowsAreAddedWithParametersReorderedAndDeleted()
    {
        RunUi(() =>
        {
            Host h = new Host();
            bool asked = false;
            // ClearAllBuffers takes no parameters, so no form opens and the action never runs.
            h.DoubleClick("ClearAllBuffers", f => asked = true);
            Assert.False(asked);
            h.DoubleClick("SetBacklight", f => Fill(f, "Brightness", "200"));
            // 1000 is 0x03E8, sent high byte first as 03 E8.
            h.DoubleClick("Wait", f => Fill(f, "Time", "1000"));
            Assert.Equal(new[] { "ClearAllBuffers: FE D1", "SetBacklight: FE 99 C8", "Wait: FE 02 03 E8" }, h.Rows());
            Assert.Equal("Brightness=200", h.List.Items[1].SubItems[1].Text);

            // Drag the last row onto the first one.
            h.List.Items[2].Selected = true;
            // DragEventArgs carries screen coordinates, so a point 5,3 pixels inside the first
            // item is converted to screen coordinates.
            Point p = h.List.PointToScreen(new Point(h.List.Items[0].Bounds.X + 5, h.List.Items[0].Bounds.Y + 3));
            h.Invoke("listView1_DragDrop", h.List, new DragEventArgs(new DataObject(h.List.Items[2]), 0, p.X, p.Y, DragDropEffects.All, DragDropEffects.Move));
            Assert.Equal(new[] { "Wait: FE 02 03 E8", "ClearAllBuffers: FE D1", "SetBacklight: FE 99 C8" }, h.Rows());

            // Dropping selected rows onto one of themselves keeps the order.
            h.List.Items[0].Selected = true;
            h.List.Items[1].Selected = true;
            p = h.List.PointToScreen(new Point(h.List.Items[1].Bounds.X + 5, h.List.Items[1].Bounds.Y + 3));
            h.Invoke("listView1_DragDrop", h.List, new DragEventArgs(new DataObject(h.List.Items[1]), 0, p.X, p.Y, DragDropEffects.All, DragDropEffects.Move));
            Assert.Equal(new[] { "Wait: FE 02 03 E8", "ClearAllBuffers: FE D1", "SetBacklight: FE 99 C8" }, h.Rows());

            // The toolbar button deletes the selected row through the host's GetTab.
            h.List.SelectedItems.Clear();
            h.List.Items[1].Selected = true;
            // Activate deletes through the host's GetTab, which is why Host registers its page by
            // tab type.
            IGTTToolbarButton button = h.Container.GetExportedValue<IGTTToolbarButton>();
            Assert.Equal("Delete Row(s)", button.ToolTip);
            button.Activate();
            Assert.Equal(new[] { "Wait: FE 02 03 E8", "SetBacklight: FE 99 C8" }, h.Rows());
            Assert.Equal(2, h.List.Items.Count);
        });
    }

    [Fact]
    public void SavedScriptLoadsBackWithSameRows()
    {
        // A unique temp name keeps test runs apart; the finally deletes the file even when an
        // assertion fails.
        string fn = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".gsf");
        try
        {
            RunUi(() =>
            {
                Host h = new Host();
                // X is typed without pressing OK, and Fill then sets Y and presses OK; -2 comes
                // out as FF FE (16-bit two's complement) and 300 as 01 2C.
                h.DoubleClick("SetCursor", f => { f.Controls["X"].Text = "-2"; Fill(f, "Y", "300"); });
                h.DoubleClick("Echo", f => Fill(f, "Message", "Hi there"));
                string[] rows = h.Rows();
                IGTTCommandScriptWindow window = h.Container.GetExportedValue<IGTTCommandScriptWindow>();
                h.Commands.Script.FileName = fn;
                window.Save();
                window.New();
                Assert.Empty(h.Commands.Script);
                window.Load(fn);
                Assert.Equal(rows, h.Rows());
                // The Echo bytes after FE FF are the message's characters, followed by a
                // terminating 00.
                Assert.Equal(new[] { "SetCursor: FE 79 FF FE 01 2C", "Echo: FE FF 48 69 20 74 68 65 72 65 00" }, rows);
                Assert.Equal(2, h.List.Items.Count);
            });
        }
        finally
        {
            File.Delete(fn);
        }
    }

    [Fact]
    public void EmptyParameterValueKeepsDialogOpenAndAddsNoRow()
    {
        RunUi(() =>
        {
            Host h = new Host();
            string error = null;
            bool open = false;
            h.DoubleClick("SetBacklight", f =>
            {
                // The empty value is rejected and the form stays open, so DoubleClick's finally
                // cancels it afterwards.
                Fill(f, "Brightness", "");
                error = f.Controls["lblError"].Text;
                // Read inside the action, because once it returns the form is cancelled.
                open = f.Visible && f.DialogResult == DialogResult.None;
            });
            Assert.True(open);
            Assert.StartsWith("Brightness: ", error);
            Assert.Empty(h.Commands.Script);
        });
    }

    [Fact]
    public void SerialChannelWritesAndReadsThroughAPseudoTerminalPair()
    {
        // Mono's SerialPort opens a pseudo-terminal only with stubs/ptyioctl preloaded (build.sh does it).
        ProcessStartInfo psi = new ProcessStartInfo("socat", "-d -d pty,raw,echo=0 pty,raw,echo=0");
        psi.UseShellExecute = false;
        psi.RedirectStandardError = true;
        Process socat = Process.Start(psi);
        try
        {
            string[] ptys = new string[2];
            for (int i = 0; i < 2; i++)
            {
                string line;
                while (!(line = socat.StandardError.ReadLine()).Contains("PTY is ")) { }
                // The path runs up to the first whitespace after "PTY is ".
                ptys[i] = Regex.Match(line, @"PTY is (\S+)").Groups[1].Value;
            }

            var container = new CompositionContainer(new AssemblyCatalog(typeof(CommandsGui).Assembly));
            ICommunicationHost host = container.GetExportedValue<ICommunicationHost>();
            host.ActiveChannel = container.GetExportedValue<ICommunicationChannel>();
            ICommunicationChannel ch = host.ActiveChannel;
            var sent = new List<byte>();
            var received = new List<byte>();
            ch.OnPreSend += d => sent.AddRange(d);
            // Received bytes may arrive on another thread, so the list is locked both here and
            // where it is compared.
            ch.OnPostRecieve += d => { lock (received) received.AddRange(d); };
            // A port that is not there is reported, not taken for open.
            Assert.ThrowsAny<IOException>(() => ch.Open("/dev/ttyGTT-missing"));
            ch.Open(ptys[0]);
            try
            {
                // The far end is opened twice, once to read and once to write, with sharing
                // allowed so the two streams coexist.
                using (FileStream other = new FileStream(ptys[1], FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (FileStream back = new FileStream(ptys[1], FileMode.Open, FileAccess.Write, FileShare.ReadWrite))
                {
                    ch.Write(0xFE);
                    ch.Write(0x01);
                    byte[] buf = new byte[2];
                    // Two one-byte reads, since a pseudo-terminal read can return fewer bytes than
                    // asked; the task with a five-second wait makes a stall fail the test instead
                    // of hanging it.
                    Task<int> read = Task.Run(() => other.Read(buf, 0, 1) + other.Read(buf, 1, 1));
                    Assert.True(read.Wait(5000));
                    Assert.Equal(new byte[] { 0xFE, 0x01 }, buf);
                    Assert.Equal(new byte[] { 0xFE, 0x01 }, sent);

                    back.Write(new byte[] { 0x41, 0x42 }, 0, 2);
                    back.Flush();
                    Assert.Equal(0x41, ch.SyncReadTimeOut());
                    Assert.Equal(0x42, ch.SyncReadTimeOut());
                    // Once both bytes are taken, Read returns -1 because nothing is waiting.
                    Assert.Equal(-1, ch.Read());
                    // Gives the receive callback time to record both bytes before the list is
                    // compared.
                    Thread.Sleep(200);
                    lock (received) Assert.Equal(new byte[] { 0x41, 0x42 }, received);
                }
            }
            finally
            {
                ch.Close();
            }
        }
        finally
        {
            // Killing socat removes the pseudo-terminal pair.
            socat.Kill();
        }
    }
}
