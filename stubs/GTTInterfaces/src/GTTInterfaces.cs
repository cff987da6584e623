// Stand-in for the host program's plug-in contract (GTTInterfaces): only the members GTTCore uses or implements.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GTTInterfaces
{
    public delegate void CommsTransferDelegate(byte[] data);

    /// <summary>
    /// A tab the host shows; Initialize returns the control placed in it.
    /// </summary>
    public interface IGTTProjectTab
    {
        string Title { get; }
        int Order { get; }
        UserControl Initialize();
    }

    public interface IGTTCommandScriptWindow
    {
        void New();
        void Open();
        void Load(string s);
        void Save();
        void SaveAs();
    }

    /// <summary>
    /// A button the host puts on its toolbar; Activate runs when it is clicked.
    /// </summary>
    public interface IGTTToolbarButton
    {
        double PreferedPlace { get; }
        string ToolTip { get; }
        Icon Icon { get; }
        void Activate();
    }

    /// <summary>
    /// Exported by the host: gives the tab page that shows the given IGTTProjectTab type.
    /// </summary>
    public interface IGTTGui
    {
        TabPage GetTab(Type tabType);
    }

    public interface ICommunicationHost
    {
        ICommunicationChannel ActiveChannel { get; set; }
    }

    public interface ICommunicationChannel
    {
        void Open(string port, int baudrate = 115200, bool flowcontrol = true);
        void Close();
        int Read();
        byte SyncRead();
        int SyncReadTimeOut();
        void Write(byte b);
        void Flush();
        string[] GetPorts();
        event CommsTransferDelegate OnPreSend;
        event CommsTransferDelegate OnPostRecieve;
    }
}
