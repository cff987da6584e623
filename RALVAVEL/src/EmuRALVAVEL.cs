/*
 * Emulates the device with an empty Windows Forms window run on its own thread, logging each
 * written block to a file before passing it to native write and read calls. Closing waits for that
 * window to be hidden, then stops the native side.
 */
using System.Windows.Forms;
using System.Threading;
using System.Drawing.Imaging;
using System.IO;

namespace RALVAVEL
{
    class EmulatorForm : Form
    {
    }

    public class EmuRALVAVEL : Driver
    {
        Thread EmuThread;
        EmulatorForm Form = new EmulatorForm();
        AutoResetEvent FormStarted = new AutoResetEvent(false);
        FileStream fs;

        void ThreadFunc()
        {
            Application.Run(Form);
        }

        public EmuRALVAVEL() : base(true)
        {
            EmuThread = new Thread(ThreadFunc);
            EmuThread.Start();

            Start();

            fs = File.Create(@"C:\sdcard\last.bin");
        }

        public override void Write(params byte[] data)
        {
            fs.Write(data, 0, data.Length);
            // Flushing per block keeps the file current if the process ends abruptly.
            fs.Flush();

            NativeRALVAVEL.RALVAVEL_Write(data, data.Length);
        }

        public override byte? ReadU8()
        {
            byte[] b = new byte[1];

            // Any count other than one yields null.
            if (NativeRALVAVEL.RALVAVEL_Read(b, 1) == 1)
                return b[0];

            return null;
        }


        public override void PreClose()
        {
        }

        /// <summary>
        /// Polls every 100 ms until the window is hidden.
        /// </summary>
        protected override void	CloseDevice()
		{
            while (Form.Visible) Thread.Sleep(100);

            NativeRALVAVEL.Stop();
		}

    }
}
