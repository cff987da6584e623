/*
 * Turns method calls into lines of script text. Each public method writes exactly one line to the
 * parent ScriptWriter's sw, giving the command name and its arguments in a call-like form that
 * ends in a semicolon. Every method follows the same steps: take the monitor of this group
 * instance, format the arguments into the line, write it, and release the monitor in finally, so
 * an exception while formatting or writing still frees the lock. The only state used is
 * _Parent.sw, which all the methods share. Nothing is read back and no call order is enforced, so
 * the script lines appear in the order the methods are called.
 */
namespace RALVAVEL.Script
{
    using System;
    using System.CodeDom.Compiler;
    using System.Drawing;
    using System.IO;
    using System.Threading;
    using RALVAVEL.USB;

    public partial class ScriptWriter
    {
        public partial class gtt25ScriptGroup
        {
            /// <summary>
            /// Locking on this serializes calls made through the same group instance, so two
            /// threads using it cannot write to sw at the same moment and mix the text of their
            /// lines. The lock only excludes code that also locks this instance. Size is written as
            /// an unsigned decimal; for example, 4096 gives Font_SetAutoCacheSizeLimit(4096);.
            /// </summary>
            public void Font_SetAutoCacheSizeLimit(uint Size)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("Font_SetAutoCacheSizeLimit({0});", Size);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            /// <summary>
            /// Path is put between double quotes exactly as given, with no escaping. Composite
            /// formatting turns a null Path into an empty string, which gives
            /// FileSystem_GetFileSize("");. The method only writes the request line and returns
            /// nothing, so no size comes back through it.
            /// </summary>
            public void FileSystem_GetFileSize(string Path)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("FileSystem_GetFileSize(\"{0}\");", Path);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            /// <summary>
            /// With no arguments the line is fixed text. Like the other Get methods in this class,
            /// it returns nothing and reads no reply from sw.
            /// </summary>
            public void FileSystem_GetFreeSpace()
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("FileSystem_GetFreeSpace();");
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            /// <summary>
            /// FromPath comes first and ToPath second, each quoted and separated by a comma with no
            /// space. For example, "a.txt" and "b/a.txt" give FileSystem_Move("a.txt","b/a.txt");.
            /// </summary>
            public void FileSystem_Move(string FromPath, string ToPath)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("FileSystem_Move(\"{0}\",\"{1}\");", FromPath, ToPath);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            public void FileSystem_GetCRC(string Path)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("FileSystem_GetCRC(\"{0}\");", Path);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            public void FileSystem_GetFiles(string Path)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("FileSystem_GetFiles(\"{0}\");", Path);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            /// <summary>
            /// The path is quoted verbatim, like every path argument in this class; the method does
            /// no check on whether the folder exists.
            /// </summary>
            public void FileSystem_CreateFolder(string Path)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("FileSystem_CreateFolder(\"{0}\");", Path);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            /// <summary>
            /// Recursive is a byte rather than a bool, so it is written as a decimal number such as
            /// 0 or 1, not as True or False. Any value up to 255 is passed through unchanged.
            /// </summary>
            public void FileSystem_DeleteFolder(string Path, byte Recursive)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("FileSystem_DeleteFolder(\"{0}\",{1});", Path, Recursive);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            /// <summary>
            /// The data forms one argument after Index, and its bytes are separated by spaces, so
            /// commas divide only Path, Index and the data. For example, Index 0 and bytes {72,
            /// 105} give FileSystem_FileWrite("x",0,72 105); for a path of x. An empty array leaves
            /// the third argument empty. A null array makes string.Join throw before anything is
            /// written, and finally still releases the monitor.
            /// </summary>
            public void FileSystem_FileWrite(string Path, uint Index, byte[] FileData)
            {
                try
                {
                    Monitor.Enter(this);
                    // FileData is written as its bytes in decimal, separated by spaces, the same as
                    // the palette array.
                    this._Parent.sw.WriteLine("FileSystem_FileWrite(\"{0}\",{1},{2});", Path, Index, string.Join(" ", FileData));
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            /// <summary>
            /// Index is a uint, but Length is a ushort, so the length written is limited to the
            /// range 0 to 65535.
            /// </summary>
            public void FileSystem_FileRead(string Path, uint Index, ushort Length)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("FileSystem_FileRead(\"{0}\",{1},{2});", Path, Index, Length);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            public void FileSystem_FileDelete(string Path)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("FileSystem_FileDelete(\"{0}\");", Path);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            /// <summary>
            /// Only the line naming the upload is written, with Length as an unsigned decimal; no
            /// file contents pass through this method.
            /// </summary>
            public void FileSystem_StartXmodemUpload(string Path, uint Length)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("FileSystem_StartXmodemUpload(\"{0}\",{1});", Path, Length);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            public void FileSystem_TestMethod(string Path)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("FileSystem_TestMethod(\"{0}\");", Path);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            /// <summary>
            /// The second argument is the literal pair 16 0, and TraceBinding_setValue uses 16 1.
            /// These fixed pairs belong to the text and never come from the parameters, as with 21
            /// n for the Button setters, 24 n for the GTTModule setters and 25 n for the DataSet
            /// setters. For example, ObjectID 3 and Value 7 give TraceBinding_setTraceSlot(3,16
            /// 0,7);.
            /// </summary>
            public void TraceBinding_setTraceSlot(ushort ObjectID, byte Value)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("TraceBinding_setTraceSlot({0},16 0,{1});", ObjectID, Value);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            /// <summary>
            /// Value is a signed short, so negative values are written as signed decimals, for
            /// example -20 at the end of the argument list.
            /// </summary>
            public void TraceBinding_setValue(ushort ObjectID, short Value)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("TraceBinding_setValue({0},16 1,{1});", ObjectID, Value);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            /// <summary>
            /// NodeType is written as its enum name, or as its number if the value has no defined
            /// name. For a combination of [Flags] members, Enum.ToString joins the names with ", ".
            /// Replacing each comma with "|" keeps that combination from being read as extra
            /// arguments; for example, "A, B" becomes "A| B", and the space is kept.
            /// </summary>
            public void EventGraph_CreateNode(ushort ObjectID, ushort NodeID, eEventNodeType NodeType)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("EventGraph_CreateNode({0},{1},{2});", ObjectID, NodeID, NodeType.ToString().Replace(",", "|"));
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            /// <summary>
            /// With more than three format arguments they go in an object[], whose order must match
            /// placeholders {0} to {4}: object, source node, source socket, target node, target
            /// socket. Reordering the array would silently swap arguments in the script line. Both
            /// socket names get the same comma-to-bar replacement as node types.
            /// </summary>
            public void EventGraph_AddLink(ushort ObjectID, ushort SourceNodeID, eEventNodeSocket SourceOutput, ushort TargetNodeID, eEventNodeSocket TargetInput)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("EventGraph_AddLink({0},{1},{2},{3},{4});", new object[] { ObjectID, SourceNodeID, SourceOutput.ToString().Replace(",", "|"), TargetNodeID, TargetInput.ToString().Replace(",", "|") });
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            /// <summary>
            /// Value is quoted verbatim. This line differs from the numeric SetNodeValue variants
            /// only in the quotes around {3}, and the socket name is formatted as in
            /// EventGraph_AddLink.
            /// </summary>
            public void EventGraph_SetNodeValueText(ushort ObjectID, ushort TargetNodeID, eEventNodeSocket TargetInput, string Value)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("EventGraph_SetNodeValueText({0},{1},{2},\"{3}\");", new object[] { ObjectID, TargetNodeID, TargetInput.ToString().Replace(",", "|"), Value });
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            /// <summary>
            /// The value is a byte, so it is written as 0 to 255. The U16 variant below is the same
            /// except that it takes a ushort, written as 0 to 65535.
            /// </summary>
            public void EventGraph_SetNodeValueU8(ushort ObjectID, ushort TargetNodeID, eEventNodeSocket TargetInput, byte Value)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("EventGraph_SetNodeValueU8({0},{1},{2},{3});", new object[] { ObjectID, TargetNodeID, TargetInput.ToString().Replace(",", "|"), Value });
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            public void EventGraph_SetNodeValueU16(ushort ObjectID, ushort TargetNodeID, eEventNodeSocket TargetInput, ushort Value)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("EventGraph_SetNodeValueU16({0},{1},{2},{3});", new object[] { ObjectID, TargetNodeID, TargetInput.ToString().Replace(",", "|"), Value });
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            /// <summary>
            /// For example, 2.5f is written as 2.5. Under a culture whose decimal mark is a comma,
            /// the default ToString would give 2,5, and the comma would split the value into two
            /// arguments in this line.
            /// </summary>
            public void EventGraph_SetNodeValueFloat(ushort ObjectID, ushort TargetNodeID, eEventNodeSocket TargetInput, float Value)
            {
                try
                {
                    Monitor.Enter(this);
                    // The float is formatted with the invariant culture, so the decimal mark
                    // written is always a point whatever the machine's culture.
                    this._Parent.sw.WriteLine("EventGraph_SetNodeValueFloat({0},{1},{2},{3});", new object[] { ObjectID, TargetNodeID, TargetInput.ToString().Replace(",", "|"), Value.ToString(System.Globalization.CultureInfo.InvariantCulture) });
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            /// <summary>
            /// The background colour is set one channel per call, with the pairs 21 0, 21 1 and 21
            /// 2 for R, G and B. Changing a whole colour therefore takes three lines.
            /// </summary>
            public void Button_setBackgroundR(ushort ObjectID, byte Value)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("Button_setBackgroundR({0},21 0,{1});", ObjectID, Value);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            public void Button_setBackgroundG(ushort ObjectID, byte Value)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("Button_setBackgroundG({0},21 1,{1});", ObjectID, Value);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            public void Button_setBackgroundB(ushort ObjectID, byte Value)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("Button_setBackgroundB({0},21 2,{1});", ObjectID, Value);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            /// <summary>
            /// The text is quoted verbatim after the pair 21 3. A null Value gives an empty pair of
            /// quotes.
            /// </summary>
            public void Button_setText(ushort ObjectID, string Value)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("Button_setText({0},21 3,\"{1}\");", ObjectID, Value);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            public void Button_setFontObject(ushort ObjectID, ushort Value)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("Button_setFontObject({0},21 4,{1});", ObjectID, Value);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            /// <summary>
            /// The foreground channels use 21 5 to 21 7, one line per channel, just as the
            /// background channels do.
            /// </summary>
            public void Button_setForegroundR(ushort ObjectID, byte Value)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("Button_setForegroundR({0},21 5,{1});", ObjectID, Value);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            public void Button_setForegroundG(ushort ObjectID, byte Value)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("Button_setForegroundG({0},21 6,{1});", ObjectID, Value);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            public void Button_setForegroundB(ushort ObjectID, byte Value)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("Button_setForegroundB({0},21 7,{1});", ObjectID, Value);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            public void Button_setFontSize(ushort ObjectID, byte Value)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("Button_setFontSize({0},21 8,{1});", ObjectID, Value);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            /// <summary>
            /// The up, down and focus bitmap setters take ushort values and use 21 9, 21 10 and 21
            /// 11. The disabled bitmap setter further down uses 21 14.
            /// </summary>
            public void Button_setUpBitmap(ushort ObjectID, ushort Value)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("Button_setUpBitmap({0},21 9,{1});", ObjectID, Value);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            public void Button_setDownBitmap(ushort ObjectID, ushort Value)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("Button_setDownBitmap({0},21 10,{1});", ObjectID, Value);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            public void Button_setFocusBitmap(ushort ObjectID, ushort Value)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("Button_setFocusBitmap({0},21 11,{1});", ObjectID, Value);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            /// <summary>
            /// State and button type are bytes, written as 0 to 255 after the pairs 21 12 and 21
            /// 13.
            /// </summary>
            public void Button_setState(ushort ObjectID, byte Value)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("Button_setState({0},21 12,{1});", ObjectID, Value);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            public void Button_setButtonType(ushort ObjectID, byte Value)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("Button_setButtonType({0},21 13,{1});", ObjectID, Value);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            public void Button_setDisabledBitmap(ushort ObjectID, ushort Value)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("Button_setDisabledBitmap({0},21 14,{1});", ObjectID, Value);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            public void Button_setButtonGroup(ushort ObjectID, ushort Value)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("Button_setButtonGroup({0},21 15,{1});", ObjectID, Value);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            /// <summary>
            /// The disabled colour channels use 21 16 to 21 18, and the down colour channels that
            /// follow use 21 19 to 21 21, again one byte channel per line.
            /// </summary>
            public void Button_setDisabledR(ushort ObjectID, byte Value)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("Button_setDisabledR({0},21 16,{1});", ObjectID, Value);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            public void Button_setDisabledG(ushort ObjectID, byte Value)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("Button_setDisabledG({0},21 17,{1});", ObjectID, Value);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            public void Button_setDisabledB(ushort ObjectID, byte Value)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("Button_setDisabledB({0},21 18,{1});", ObjectID, Value);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            public void Button_setDownR(ushort ObjectID, byte Value)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("Button_setDownR({0},21 19,{1});", ObjectID, Value);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            public void Button_setDownG(ushort ObjectID, byte Value)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("Button_setDownG({0},21 20,{1});", ObjectID, Value);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            public void Button_setDownB(ushort ObjectID, byte Value)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("Button_setDownB({0},21 21,{1});", ObjectID, Value);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            /// <summary>
            /// The corner radius is the last Button setter, with 21 22. Across this class the
            /// second numbers of the Button setters run from 0 to 22 with none skipped.
            /// </summary>
            public void Button_setCornerRadius(ushort ObjectID, ushort Value)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("Button_setCornerRadius({0},21 22,{1});", ObjectID, Value);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            /// <summary>
            /// Six arguments go in an object[] in the order X, Y, W, H, pixel format, buffered, and
            /// both enums get the comma-to-bar replacement. For example, X 0, Y 0, W 320 and H 240
            /// give GTTModule_SetupUSBDirectWrite(0,0,320,240, followed by the two enum names.
            /// </summary>
            public void GTTModule_SetupUSBDirectWrite(ushort X, ushort Y, ushort W, ushort H, eDirectWritePixelFormat PixelFormat, eOnOff Buffered)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("GTTModule_SetupUSBDirectWrite({0},{1},{2},{3},{4},{5});", new object[] { X, Y, W, H, PixelFormat.ToString().Replace(",", "|"), Buffered.ToString().Replace(",", "|") });
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            /// <summary>
            /// For example, {0, 255, 16} gives GTTModule_SetupUSBDirectWritePalette(0 255 16);, and
            /// an empty array gives empty parentheses. A null array throws from string.Join before
            /// anything is written.
            /// </summary>
            public void GTTModule_SetupUSBDirectWritePalette(byte[] X)
            {
                try
                {
                    Monitor.Enter(this);
                    // The array is written as its bytes in decimal, separated by spaces.
                    this._Parent.sw.WriteLine("GTTModule_SetupUSBDirectWritePalette({0});", string.Join(" ", X));
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            public void GTTModule_GetLastStartupFlag()
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("GTTModule_GetLastStartupFlag();");
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            /// <summary>
            /// Only the line is written; nothing here waits for or reacts to the reset.
            /// </summary>
            public void GTTModule_Reset()
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("GTTModule_Reset();");
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            /// <summary>
            /// Magic is written as an unsigned decimal. The array's length is not checked, so any
            /// count of bytes is written, and its bytes appear in decimal rather than hex. A null
            /// array throws before writing, as in FileSystem_FileWrite.
            /// </summary>
            public void GTTModule_SetMACAddressMethod(uint Magic, byte[] MACAddress)
            {
                try
                {
                    Monitor.Enter(this);
                    // Magic, then the array as its bytes in decimal separated by spaces.
                    this._Parent.sw.WriteLine("GTTModule_SetMACAddressMethod({0},{1});", Magic, string.Join(" ", MACAddress));
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            public void GTTModule_GetMACAddressMethod()
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("GTTModule_GetMACAddressMethod();");
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            /// <summary>
            /// FileName is quoted verbatim; nothing here checks or creates the file.
            /// </summary>
            public void GTTModule_ScreenShot(string FileName)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("GTTModule_ScreenShot(\"{0}\");", FileName);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            /// <summary>
            /// Starting and stopping the log write separate lines, and nothing in this class pairs
            /// them or tracks whether a log is running.
            /// </summary>
            public void GTTModule_StartCommsLog()
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("GTTModule_StartCommsLog();");
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            public void GTTModule_StopCommsLog()
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("GTTModule_StopCommsLog();");
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            public void GTTModule_GetEthernetStatus()
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("GTTModule_GetEthernetStatus();");
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            /// <summary>
            /// Value is a byte written after the pair 24 0, so it stays within 0 to 255.
            /// </summary>
            public void GTTModule_setBacklight(ushort ObjectID, byte Value)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("GTTModule_setBacklight({0},24 0,{1});", ObjectID, Value);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            /// <summary>
            /// Unlike the other setters with a fixed pair, the value here is a string, quoted
            /// verbatim after 24 1.
            /// </summary>
            public void GTTModule_setCurrentScreen(ushort ObjectID, string Value)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("GTTModule_setCurrentScreen({0},24 1,\"{1}\");", ObjectID, Value);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            public void DataSet_Initialize(ushort ObjectID)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("DataSet_Initialize({0});", ObjectID);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            /// <summary>
            /// Value is a Number, and composite formatting writes it through that type's ToString
            /// or IFormattable implementation, so the text is whatever Number produces. ObjectID
            /// and Index are plain decimals.
            /// </summary>
            public void DataSet_SetData(ushort ObjectID, ushort Index, Number Value)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("DataSet_SetData({0},{1},{2});", ObjectID, Index, Value);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            /// <summary>
            /// Unlike DataSet_SetData, no index is written: the line carries only the object and
            /// the value.
            /// </summary>
            public void DataSet_PushData(ushort ObjectID, Number Value)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("DataSet_PushData({0},{1});", ObjectID, Value);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            public void DataSet_Save(ushort ObjectID, string FileName)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("DataSet_Save({0},\"{1}\");", ObjectID, FileName);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            public void DataSet_Load(ushort ObjectID, string FileName)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("DataSet_Load({0},\"{1}\");", ObjectID, FileName);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            /// <summary>
            /// The DataSet setters use 25 0, 25 2, 25 3 and 25 4. No method in this class writes 25
            /// 1.
            /// </summary>
            public void DataSet_setMode(ushort ObjectID, byte Value)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("DataSet_setMode({0},25 0,{1});", ObjectID, Value);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            public void DataSet_setLength(ushort ObjectID, ushort Value)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("DataSet_setLength({0},25 2,{1});", ObjectID, Value);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            /// <summary>
            /// The default value is a Number and is formatted the same way as in DataSet_SetData.
            /// </summary>
            public void DataSet_setDefaultValue(ushort ObjectID, Number Value)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("DataSet_setDefaultValue({0},25 3,{1});", ObjectID, Value);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            public void DataSet_setDataCount(ushort ObjectID, ushort Value)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("DataSet_setDataCount({0},25 4,{1});", ObjectID, Value);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            /// <summary>
            /// ObjectID comes first, then ItemID. Nothing here records the list's contents, so a
            /// duplicate add, or the removal of an item that was never added, is written as is.
            /// </summary>
            public void ObjectList_Add(ushort ObjectID, ushort ItemID)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("ObjectList_Add({0},{1});", ObjectID, ItemID);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            public void ObjectList_Remove(ushort ObjectID, ushort ItemID)
            {
                try
                {
                    Monitor.Enter(this);
                    this._Parent.sw.WriteLine("ObjectList_Remove({0},{1});", ObjectID, ItemID);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }
    }
}
