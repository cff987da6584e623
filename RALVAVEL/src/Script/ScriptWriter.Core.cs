/*
 * Records driver commands as script text. Each group method locks its own group instance and
 * writes one line of the form Name(arg,arg,...); to the TextWriter held by the parent
 * ScriptWriter. The constructor stores that writer and builds each group once with a
 * back-reference, so every group and every object wrapper writes to the same writer. Object
 * wrappers hold only an ID and forward each call to the gtt25 group, which does the formatting.
 * Enum arguments go out as names with any comma turned into "|", strings go between quotes, and
 * floats use the invariant culture.
 */
using System;
using System.IO;

namespace RALVAVEL.Script
{
    /// <summary>
    /// Mirrors the driver's groups, but every command is written to sw as one line of script
    /// text instead of being sent to a module.
    /// </summary>
    public partial class ScriptWriter
    {
        /// <summary>
        /// Groups reach this writer through _Parent on every call, not at construction, so every
        /// line goes to whatever sw holds at the moment of the write.
        /// </summary>
        internal TextWriter sw;

        /// <summary>
        /// Each group is created once in the constructor and the matching property below always
        /// returns that same instance, so lock(this) inside a group serializes all calls made
        /// through one property.
        /// </summary>
        private ModuleScriptGroup _Module;
        private CommunicationScriptGroup _Communication;
        private TextScriptGroup _Text;
        private BuffersScriptGroup _Buffers;
        private KeypadScriptGroup _Keypad;
        private ScriptsScriptGroup _Scripts;
        private TouchScriptGroup _Touch;
        private gtt25ScriptGroup _gtt25;
        private ObjectsScriptGroup _Objects;

        public ModuleScriptGroup Module { get { return _Module; } }
        public CommunicationScriptGroup Communication { get { return _Communication; } }
        public TextScriptGroup Text { get { return _Text; } }
        public BuffersScriptGroup Buffers { get { return _Buffers; } }
        public KeypadScriptGroup Keypad { get { return _Keypad; } }
        public ScriptsScriptGroup Scripts { get { return _Scripts; } }
        public TouchScriptGroup Touch { get { return _Touch; } }
        public gtt25ScriptGroup gtt25 { get { return _gtt25; } }
        public ObjectsScriptGroup Objects { get { return _Objects; } }

        /// <summary>
        /// Groups keep only the parent reference, so their construction order does not matter; all
        /// nine must exist before any property is used, since nothing is created lazily.
        /// </summary>
        public ScriptWriter(TextWriter Writer)
        {
            sw = Writer;
            _Module = new ModuleScriptGroup(this);
            _Communication = new CommunicationScriptGroup(this);
            _Text = new TextScriptGroup(this);
            _Buffers = new BuffersScriptGroup(this);
            _Keypad = new KeypadScriptGroup(this);
            _Scripts = new ScriptsScriptGroup(this);
            _Touch = new TouchScriptGroup(this);
            _gtt25 = new gtt25ScriptGroup(this);
            _Objects = new ObjectsScriptGroup(this);
        }

        /// <summary>
        /// Writes scripted-region commands; the lock serializes calls on this group only.
        /// </summary>
        public class ScriptsScriptGroup
        {
            private ScriptWriter _Parent;
            public ScriptsScriptGroup(ScriptWriter Parent)
            {
                this._Parent = Parent;
            }

            /// <summary>
            /// Example: (1, 10, -5, 100, 50, 2, 3, "a", "b") writes
            /// CreateScriptedRegion(1,10,-5,100,50,2,3,"a","b"); and only the two script strings
            /// are quoted.
            /// </summary>
            public void CreateScriptedRegion(byte RegionID, Int16 X, Int16 Y, UInt16 Width, UInt16 Height, byte Up, byte Down, String UpScript, String DownScript)
            { lock(this) { _Parent.sw.WriteLine("CreateScriptedRegion({0},{1},{2},{3},{4},{5},{6},\"{7}\",\"{8}\");", RegionID, X, Y, Width, Height, Up, Down, UpScript, DownScript); } }
        }

        /// <summary>
        /// Writes touch-region commands to the parent's writer, one line per call.
        /// </summary>
        public class TouchScriptGroup
        {
            private ScriptWriter _Parent;
            public TouchScriptGroup(ScriptWriter Parent)
            {
                this._Parent = Parent;
            }

            /// <summary>
            /// Same argument layout as CreateScriptedRegion without the two script strings, e.g.
            /// SetupRegion(1,0,0,50,20,4,5);
            /// </summary>
            public void SetupRegion(byte RegionID, Int16 X, Int16 Y, UInt16 Width, UInt16 Height, byte Up, byte Down)
            { lock(this) { _Parent.sw.WriteLine("SetupRegion({0},{1},{2},{3},{4},{5},{6});", RegionID, X, Y, Width, Height, Up, Down); } }
        }

        /// <summary>
        /// Like the driver's ObjectsGroup, Get only wraps an existing ID and writes nothing.
        /// </summary>
        public class ObjectsScriptGroup
        {
            /// <summary>
            /// One typed accessor per object kind: it pairs the parent writer with a factory that
            /// builds the wrapper for a given ID.
            /// </summary>
            public class ObjectScriptGroup<T>
            {
                private ScriptWriter _Parent;
                /// <summary>
                /// The factory takes the writer, the object ID and a create flag, in that order,
                /// matching the wrapper constructors.
                /// </summary>
                private Func<ScriptWriter, ushort, bool, T> _New;
                public ObjectScriptGroup(ScriptWriter Parent, Func<ScriptWriter, ushort, bool, T> New)
                {
                    _Parent = Parent;
                    _New = New;
                }
                /// <summary>
                /// Passes false as the create flag. A new wrapper is built on every call, so two
                /// Gets for ID 7 return two distinct objects that share only the ID.
                /// </summary>
                public T Get(ushort ObjectID) { return _New(_Parent, ObjectID, false); }
            }

            public ObjectScriptGroup<GTT25GaugeImpl> GTT25Gauge { get; private set; }
            public ObjectScriptGroup<SliderImpl> Slider { get; private set; }
            public ObjectScriptGroup<FontImpl> Font { get; private set; }
            public ObjectScriptGroup<EventGraphImpl> EventGraph { get; private set; }
            public ObjectScriptGroup<VisualBitmapImpl> VisualBitmap { get; private set; }
            public ObjectScriptGroup<AnimationImpl> Animation { get; private set; }

            /// <summary>
            /// Each property gets a lambda that calls the wrapper's (writer, id, create)
            /// constructor; this group keeps no reference to Parent itself.
            /// </summary>
            public ObjectsScriptGroup(ScriptWriter Parent)
            {
                GTT25Gauge = new ObjectScriptGroup<GTT25GaugeImpl>(Parent, (p, id, c) => new GTT25GaugeImpl(p, id, c));
                Slider = new ObjectScriptGroup<SliderImpl>(Parent, (p, id, c) => new SliderImpl(p, id, c));
                Font = new ObjectScriptGroup<FontImpl>(Parent, (p, id, c) => new FontImpl(p, id, c));
                EventGraph = new ObjectScriptGroup<EventGraphImpl>(Parent, (p, id, c) => new EventGraphImpl(p, id, c));
                VisualBitmap = new ObjectScriptGroup<VisualBitmapImpl>(Parent, (p, id, c) => new VisualBitmapImpl(p, id, c));
                Animation = new ObjectScriptGroup<AnimationImpl>(Parent, (p, id, c) => new AnimationImpl(p, id, c));
            }
        }

        public partial class GTT25BaseObjectImpl
        {
            /// <summary>
            /// The writer whose gtt25 group receives every call, and the ID written as the first
            /// argument of each object command.
            /// </summary>
            private ScriptWriter _Driver;
            private ushort _ObjID;

            /// <summary>
            /// Create defaults to true, so new GTT25BaseObjectImpl(w, 5) immediately writes
            /// GTT25BaseObject_Create(GTT25BaseObject,5); pass false to wrap an ID created
            /// elsewhere.
            /// </summary>
            public GTT25BaseObjectImpl(ScriptWriter Parent, ushort ObjectID, bool Create = true)
            {
                _Driver = Parent;
                _ObjID = ObjectID;
                if (Create)
                {
                    // This class always writes the base object type; the ID is used as given, with
                    // no check for duplicates.
                    _Driver.gtt25.GTT25BaseObject_Create(eObjectType.GTT25BaseObject, _ObjID);
                }
            }

            /// <summary>
            /// Lets a wrapper be passed wherever a ushort ID is expected, such as TargetObjectID in
            /// Link; a null wrapper throws NullReferenceException.
            /// </summary>
            public static implicit operator ushort(GTT25BaseObjectImpl d)
            {
                return d._ObjID;
            }

            /// <summary>
            /// Only writes the destroy line; the wrapper stays usable, and later calls still write
            /// lines with the same ID.
            /// </summary>
            public void Destroy()
            {
                _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID);
            }

            /// <summary>
            /// BeginUpdate and EndUpdate each write one line; nothing here checks that they are
            /// paired or nested.
            /// </summary>
            public void BeginUpdate()
            {
                _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID);
            }

            public void EndUpdate()
            {
                _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID);
            }

            /// <summary>
            /// Each Set and Get pair forwards to the gtt25 method of the same suffix. The Get
            /// methods return nothing and only record the request in the script.
            /// </summary>
            public void SetPropertyU8(ePropertyID PropertyID, System.Byte Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value);
            }

            public void GetPropertyU8(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID);
            }

            public void SetPropertyU16(ePropertyID PropertyID, System.UInt16 Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID, Value);
            }

            public void GetPropertyU16(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID);
            }

            public void SetPropertyS16(ePropertyID PropertyID, System.Int16 Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, PropertyID, Value);
            }

            public void GetPropertyS16(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, PropertyID);
            }

            public void SetPropertyText(ePropertyID PropertyID, System.String Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID, Value);
            }

            public void GetPropertyText(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID);
            }

            /// <summary>
            /// The expression text is quoted exactly like SetPropertyText.
            /// </summary>
            public void SetPropertyEval(ePropertyID PropertyID, System.String Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value);
            }

            /// <summary>
            /// Writes no ID; it is offered on every instance but ignores _ObjID.
            /// </summary>
            public void DestroyAll()
            {
                _Driver.gtt25.GTT25BaseObject_DestroyAll();
            }

            public void GetObjectType()
            {
                _Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID);
            }

            /// <summary>
            /// Same quoting as SetPropertyText; only the command name differs.
            /// </summary>
            public void AppendPropertyText(ePropertyID PropertyID, System.String Value)
            {
                _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID, PropertyID, Value);
            }
        }

        /// <summary>
        /// The generic object commands. Enum arguments are written by name, strings between
        /// quotes, in the same line format as the type-specific writers.
        /// </summary>
        public partial class gtt25ScriptGroup
        {
            /// <summary>
            /// Parent whose sw receives every line from this group.
            /// </summary>
            private ScriptWriter _Parent;

            public gtt25ScriptGroup(ScriptWriter Parent)
            {
                this._Parent = Parent;
            }

            /// <summary>
            /// Replace turns any comma in the enum text into "|", so a combined name cannot be read
            /// as extra arguments; e.g. (GTT25Gauge, 12) writes
            /// GTT25BaseObject_Create(GTT25Gauge,12);
            /// </summary>
            public void GTT25BaseObject_Create(eObjectType ObjectType, ushort ObjectID)
            { lock (this) { _Parent.sw.WriteLine("GTT25BaseObject_Create({0},{1});", ObjectType.ToString().Replace(",", "|"), ObjectID); } }

            /// <summary>
            /// Commands that take only an object ID write it as a plain number, e.g.
            /// GTT25BaseObject_Destroy(12);
            /// </summary>
            public void GTT25BaseObject_Destroy(ushort ObjectID)
            { lock (this) { _Parent.sw.WriteLine("GTT25BaseObject_Destroy({0});", ObjectID); } }

            public void GTT25BaseObject_BeginUpdate(ushort ObjectID)
            { lock (this) { _Parent.sw.WriteLine("GTT25BaseObject_BeginUpdate({0});", ObjectID); } }

            public void GTT25BaseObject_EndUpdate(ushort ObjectID)
            { lock (this) { _Parent.sw.WriteLine("GTT25BaseObject_EndUpdate({0});", ObjectID); } }

            /// <summary>
            /// Arguments go in the order ID, property name, value, with the value written as a
            /// plain number.
            /// </summary>
            public void GTT25BaseObject_SetPropertyU8(ushort ObjectID, ePropertyID PropertyID, byte Value)
            { lock (this) { _Parent.sw.WriteLine("GTT25BaseObject_SetPropertyU8({0},{1},{2});", ObjectID, PropertyID.ToString().Replace(",", "|"), Value); } }

            /// <summary>
            /// Get commands write the ID and property name only; no reply is read here.
            /// </summary>
            public void GTT25BaseObject_GetPropertyU8(ushort ObjectID, ePropertyID PropertyID)
            { lock (this) { _Parent.sw.WriteLine("GTT25BaseObject_GetPropertyU8({0},{1});", ObjectID, PropertyID.ToString().Replace(",", "|")); } }

            public void GTT25BaseObject_SetPropertyU16(ushort ObjectID, ePropertyID PropertyID, ushort Value)
            { lock (this) { _Parent.sw.WriteLine("GTT25BaseObject_SetPropertyU16({0},{1},{2});", ObjectID, PropertyID.ToString().Replace(",", "|"), Value); } }

            public void GTT25BaseObject_GetPropertyU16(ushort ObjectID, ePropertyID PropertyID)
            { lock (this) { _Parent.sw.WriteLine("GTT25BaseObject_GetPropertyU16({0},{1});", ObjectID, PropertyID.ToString().Replace(",", "|")); } }

            public void GTT25BaseObject_SetPropertyS16(ushort ObjectID, ePropertyID PropertyID, short Value)
            { lock (this) { _Parent.sw.WriteLine("GTT25BaseObject_SetPropertyS16({0},{1},{2});", ObjectID, PropertyID.ToString().Replace(",", "|"), Value); } }

            public void GTT25BaseObject_GetPropertyS16(ushort ObjectID, ePropertyID PropertyID)
            { lock (this) { _Parent.sw.WriteLine("GTT25BaseObject_GetPropertyS16({0},{1});", ObjectID, PropertyID.ToString().Replace(",", "|")); } }

            /// <summary>
            /// Value is placed between quotes as given. Composite formatting writes a null Value as
            /// empty text, giving "".
            /// </summary>
            public void GTT25BaseObject_SetPropertyText(ushort ObjectID, ePropertyID PropertyID, string Value)
            { lock (this) { _Parent.sw.WriteLine("GTT25BaseObject_SetPropertyText({0},{1},\"{2}\");", ObjectID, PropertyID.ToString().Replace(",", "|"), Value); } }

            public void GTT25BaseObject_GetPropertyText(ushort ObjectID, ePropertyID PropertyID)
            { lock (this) { _Parent.sw.WriteLine("GTT25BaseObject_GetPropertyText({0},{1});", ObjectID, PropertyID.ToString().Replace(",", "|")); } }

            /// <summary>
            /// Quoted like SetPropertyText.
            /// </summary>
            public void GTT25BaseObject_SetPropertyEval(ushort ObjectID, ePropertyID PropertyID, string Value)
            { lock (this) { _Parent.sw.WriteLine("GTT25BaseObject_SetPropertyEval({0},{1},\"{2}\");", ObjectID, PropertyID.ToString().Replace(",", "|"), Value); } }

            /// <summary>
            /// Takes no ID, so the parentheses stay empty.
            /// </summary>
            public void GTT25BaseObject_DestroyAll()
            { lock (this) { _Parent.sw.WriteLine("GTT25BaseObject_DestroyAll();"); } }

            public void GTT25BaseObject_GetObjectType(ushort ObjectID)
            { lock (this) { _Parent.sw.WriteLine("GTT25BaseObject_GetObjectType({0});", ObjectID); } }

            public void GTT25BaseObject_AppendPropertyText(ushort ObjectID, ePropertyID PropertyID, string Value)
            { lock (this) { _Parent.sw.WriteLine("GTT25BaseObject_AppendPropertyText({0},{1},\"{2}\");", ObjectID, PropertyID.ToString().Replace(",", "|"), Value); } }

            /// <summary>
            /// The event is written by name and the handler graph as its numeric ID, e.g. (3,
            /// Button_Click, 9) writes GTT25BaseObject_SetEventHandler(3,Button_Click,9);
            /// </summary>
            public void GTT25BaseObject_SetEventHandler(ushort ObjectID, eEventID EventID, ushort EventGraphObjectID)
            { lock (this) { _Parent.sw.WriteLine("GTT25BaseObject_SetEventHandler({0},{1},{2});", ObjectID, EventID.ToString().Replace(",", "|"), EventGraphObjectID); } }

            /// <summary>
            /// The invariant culture always writes 1.5f as 1.5. A culture that uses a decimal comma
            /// would write 1,5, which would read as two arguments.
            /// </summary>
            public void GTT25BaseObject_SetPropertyFloat(ushort ObjectID, ePropertyID PropertyID, float Value)
            { lock (this) { _Parent.sw.WriteLine("GTT25BaseObject_SetPropertyFloat({0},{1},{2});", ObjectID, PropertyID.ToString().Replace(",", "|"), Value.ToString(System.Globalization.CultureInfo.InvariantCulture)); } }

            public void GTT25BaseObject_GetPropertyFloat(ushort ObjectID, ePropertyID PropertyID)
            { lock (this) { _Parent.sw.WriteLine("GTT25BaseObject_GetPropertyFloat({0},{1});", ObjectID, PropertyID.ToString().Replace(",", "|")); } }

            /// <summary>
            /// The Number value is written through its own ToString by composite formatting.
            /// </summary>
            public void GTT25BaseObject_SetPropertyNumber(ushort ObjectID, ePropertyID PropertyID, Number Value)
            { lock (this) { _Parent.sw.WriteLine("GTT25BaseObject_SetPropertyNumber({0},{1},{2});", ObjectID, PropertyID.ToString().Replace(",", "|"), Value); } }

            public void GTT25BaseObject_GetPropertyNumber(ushort ObjectID, ePropertyID PropertyID)
            { lock (this) { _Parent.sw.WriteLine("GTT25BaseObject_GetPropertyNumber({0},{1});", ObjectID, PropertyID.ToString().Replace(",", "|")); } }

            public void GTT25BaseObject_ProcessChanges()
            { lock (this) { _Parent.sw.WriteLine("GTT25BaseObject_ProcessChanges();"); } }

            /// <summary>
            /// PropertyID is written by name, while TargetPropertyID is a plain ushort and is
            /// written as a number.
            /// </summary>
            public void GTT25BaseObject_Link(ushort ObjectID, ePropertyID PropertyID, ushort TargetObjectID, ushort TargetPropertyID)
            { lock (this) { _Parent.sw.WriteLine("GTT25BaseObject_Link({0},{1},{2},{3});", ObjectID, PropertyID.ToString().Replace(",", "|"), TargetObjectID, TargetPropertyID); } }

            public void GTT25VisualObject_Invalidate(ushort ObjectID)
            { lock (this) { _Parent.sw.WriteLine("GTT25VisualObject_Invalidate({0});", ObjectID); } }

            /// <summary>
            /// The order is source ID, target ID, then the property name, unlike Link, where the
            /// property comes second.
            /// </summary>
            public void GTT25VisualObject_AddDependency(ushort ObjectID, ushort TargetObjectID, ePropertyID PropertyID)
            { lock (this) { _Parent.sw.WriteLine("GTT25VisualObject_AddDependency({0},{1},{2});", ObjectID, TargetObjectID, PropertyID.ToString().Replace(",", "|")); } }

            public void GTT25VisualObject_SetFocus(ushort ObjectID)
            { lock (this) { _Parent.sw.WriteLine("GTT25VisualObject_SetFocus({0});", ObjectID); } }

            public void GTT25VisualObject_NextFocus(ushort ObjectID)
            { lock (this) { _Parent.sw.WriteLine("GTT25VisualObject_NextFocus({0});", ObjectID); } }

            public void GTT25VisualObject_PrevFocus(ushort ObjectID)
            { lock (this) { _Parent.sw.WriteLine("GTT25VisualObject_PrevFocus({0});", ObjectID); } }

            /// <summary>
            /// The global focus commands name no object, so they write empty parentheses.
            /// </summary>
            public void GTT25VisualObject_GlobalNextFocus()
            { lock (this) { _Parent.sw.WriteLine("GTT25VisualObject_GlobalNextFocus();"); } }

            public void GTT25VisualObject_GlobalPrevFocus()
            { lock (this) { _Parent.sw.WriteLine("GTT25VisualObject_GlobalPrevFocus();"); } }

            /// <summary>
            /// Both IDs are written as plain numbers, source first.
            /// </summary>
            public void GTT25VisualObject_AddObjectDependency(ushort ObjectID, ushort TargetObjectID)
            { lock (this) { _Parent.sw.WriteLine("GTT25VisualObject_AddObjectDependency({0},{1});", ObjectID, TargetObjectID); } }

            /// <summary>
            /// Writes object ID, item ID and duration in that order, e.g.
            /// Animation_AddFrame(4,11,250);
            /// </summary>
            public void Animation_AddFrame(ushort ObjectID, ushort ItemID, ushort Duration)
            { lock (this) { _Parent.sw.WriteLine("Animation_AddFrame({0},{1},{2});", ObjectID, ItemID, Duration); } }

            public void Animation_Start(ushort ObjectID)
            { lock (this) { _Parent.sw.WriteLine("Animation_Start({0});", ObjectID); } }

            public void Animation_Stop(ushort ObjectID)
            { lock (this) { _Parent.sw.WriteLine("Animation_Stop({0});", ObjectID); } }

            /// <summary>
            /// ObjectList commands take the list's object ID first; Count, like the Get commands,
            /// only records the request.
            /// </summary>
            public void ObjectList_Clear(ushort ObjectID)
            { lock (this) { _Parent.sw.WriteLine("ObjectList_Clear({0});", ObjectID); } }

            public void ObjectList_Count(ushort ObjectID)
            { lock (this) { _Parent.sw.WriteLine("ObjectList_Count({0});", ObjectID); } }

            /// <summary>
            /// ItemIndex is a uint, so it can exceed the ushort range used for IDs.
            /// </summary>
            public void ObjectList_Get(ushort ObjectID, uint ItemIndex)
            { lock (this) { _Parent.sw.WriteLine("ObjectList_Get({0},{1});", ObjectID, ItemIndex); } }

            /// <summary>
            /// Writes only the data set's ID.
            /// </summary>
            public void TextDataSet_Initialize(ushort ObjectID)
            { lock (this) { _Parent.sw.WriteLine("TextDataSet_Initialize({0});", ObjectID); } }

            /// <summary>
            /// Index is written as a number and Value between quotes, e.g.
            /// TextDataSet_SetData(6,2,"abc");
            /// </summary>
            public void TextDataSet_SetData(ushort ObjectID, ushort Index, string Value)
            { lock (this) { _Parent.sw.WriteLine("TextDataSet_SetData({0},{1},\"{2}\");", ObjectID, Index, Value); } }

            /// <summary>
            /// Same quoting as SetData, without an index.
            /// </summary>
            public void TextDataSet_PushData(ushort ObjectID, string Value)
            { lock (this) { _Parent.sw.WriteLine("TextDataSet_PushData({0},\"{1}\");", ObjectID, Value); } }
        }
    }
}
