/*
 * Builds the driver's object access layer. ObjectsGroup holds one factory group per object type,
 * each given the same parent Driver. Each group's Create or Get builds an Impl wrapper around a
 * 16-bit object ID: Create passes true as the creation flag, Get passes false. ObjectsGroup.Get
 * maps an eObjectType value to the matching group's Get. GTT25BaseObjectImpl forwards each call to
 * _Driver.gtt25 with its stored ID, adds itself to Driver.ObjectList through a WeakReference, and
 * calls PurgeObject on Dispose or finalization, so ObjectList must exist before any wrapper is
 * constructed.
 */
using RALVAVEL.ModuleCommands;
using RALVAVEL.USB;
using System;

namespace RALVAVEL
{
    public abstract partial class Driver : IDisposable
    {
        #region Object Groups

        /// <summary>
        /// Registry of the per-type factory groups for one Driver. The only state it keeps is the
        /// group instances and the parent reference, all assigned once in the constructor. It sends
        /// nothing to the module itself.
        /// </summary>
        public class ObjectsGroup
        {
            #region group fields

            /// <summary>
            /// One private field per object type, each paired with a read-only property below. The
            /// constructor fills every field before the instance is returned, so none of them is
            /// null for callers.
            /// </summary>
            private GTT25BaseObjectGroup _GTT25BaseObject;
            private GTT25VisualObjectGroup _GTT25VisualObject;
            private GTT25GaugeGroup _GTT25Gauge;
            private StrokePadGroup _StrokePad;
            private StoryBoardGroup _StoryBoard;
            private RectangleGroup _Rectangle;
            private TriggerGroup _Trigger;
            private ConditionGroup _Condition;
            private LabelGroup _Label;
            private SliderGroup _Slider;
            private DataBindingGroup _DataBinding;
            private NineSliceGroup _NineSlice;
            private BitmapGroup _Bitmap;
            private FontGroup _Font;
            private FileSystemGroup _FileSystem;
            private TraceBindingGroup _TraceBinding;
            private EventGraphGroup _EventGraph;
            private ButtonGroup _Button;
            private GTTModuleGroup _GTTModule;
            private DataSetGroup _DataSet;
            private ObjectListGroup _ObjectList;
            private AxisGroup _Axis;
            private BasePlotGroup _BasePlot;
            private LinePlotGroup _LinePlot;
            private BarPlotGroup _BarPlot;
            private GraphChartGroup _GraphChart;
            private VisualBitmapGroup _VisualBitmap;
            private AnimationGroup _Animation;
            private TextDataSetGroup _TextDataSet;
            private StringValueGroup _StringValue;
            private U8ValueGroup _U8Value;
            private U16ValueGroup _U16Value;
            private S16ValueGroup _S16Value;
            /// <summary>
            /// The Driver handed to every group. The groups store it as their own _Driver, so every
            /// wrapper built through this registry talks to the same driver.
            /// </summary>
            private Driver _Parent;

            #endregion group fields

            #region objects creation method

            /// <summary>
            /// Runtime lookup by type code when the caller holds an eObjectType value rather than a
            /// typed group. The result is boxed as object, so the caller must cast it to the
            /// matching Impl type. For example, Get(eObjectType.Label, 5) goes through
            /// LabelGroup.Get(5) and returns a new LabelImpl for ID 5, built with the creation flag
            /// false. Each call builds a fresh wrapper, so two calls with the same ID give two
            /// distinct instances.
            /// </summary>
            public object Get(eObjectType objType, ushort id)
            {
                // One case per group field. A new object type needs a field, a property, a
                // constructor line and a case here, or Get returns null for it.
                switch (objType)
                {
                    case eObjectType.GTT25BaseObject: return GTT25BaseObject.Get(id);
                    case eObjectType.GTT25VisualObject: return GTT25VisualObject.Get(id);
                    case eObjectType.GTT25Gauge: return GTT25Gauge.Get(id);
                    case eObjectType.StrokePad: return StrokePad.Get(id);
                    case eObjectType.StoryBoard: return StoryBoard.Get(id);
                    case eObjectType.Rectangle: return Rectangle.Get(id);
                    case eObjectType.Trigger: return Trigger.Get(id);
                    case eObjectType.Condition: return Condition.Get(id);
                    case eObjectType.Label: return Label.Get(id);
                    case eObjectType.Slider: return Slider.Get(id);
                    case eObjectType.DataBinding: return DataBinding.Get(id);
                    case eObjectType.NineSlice: return NineSlice.Get(id);
                    case eObjectType.Bitmap: return Bitmap.Get(id);
                    case eObjectType.Font: return Font.Get(id);
                    case eObjectType.FileSystem: return FileSystem.Get(id);
                    case eObjectType.TraceBinding: return TraceBinding.Get(id);
                    case eObjectType.EventGraph: return EventGraph.Get(id);
                    case eObjectType.Button: return Button.Get(id);
                    case eObjectType.GTTModule: return GTTModule.Get(id);
                    case eObjectType.DataSet: return DataSet.Get(id);
                    case eObjectType.ObjectList: return ObjectList.Get(id);
                    case eObjectType.Axis: return Axis.Get(id);
                    case eObjectType.BasePlot: return BasePlot.Get(id);
                    case eObjectType.LinePlot: return LinePlot.Get(id);
                    case eObjectType.BarPlot: return BarPlot.Get(id);
                    case eObjectType.GraphChart: return GraphChart.Get(id);
                    case eObjectType.VisualBitmap: return VisualBitmap.Get(id);
                    case eObjectType.Animation: return Animation.Get(id);
                    case eObjectType.TextDataSet: return TextDataSet.Get(id);
                    case eObjectType.StringValue: return StringValue.Get(id);
                    case eObjectType.U8Value: return U8Value.Get(id);
                    case eObjectType.U16Value: return U16Value.Get(id);
                    case eObjectType.S16Value: return S16Value.Get(id);
                }
                // Reached for any eObjectType value without a case above. Callers get null rather
                // than an exception and must check before casting or using the result.
                return null;
            }

            #endregion objects creation method

            #region groups getters

            /// <summary>
            /// Each getter returns the same group instance created in the constructor. Repeated
            /// access allocates nothing and keeps the same parent Driver.
            /// </summary>
            public GTT25BaseObjectGroup GTT25BaseObject { get { return _GTT25BaseObject; } }
            public GTT25VisualObjectGroup GTT25VisualObject { get { return _GTT25VisualObject; } }
            public GTT25GaugeGroup GTT25Gauge { get { return _GTT25Gauge; } }
            public StrokePadGroup StrokePad { get { return _StrokePad; } }
            public StoryBoardGroup StoryBoard { get { return _StoryBoard; } }
            public RectangleGroup Rectangle { get { return _Rectangle; } }
            public TriggerGroup Trigger { get { return _Trigger; } }
            public ConditionGroup Condition { get { return _Condition; } }
            public LabelGroup Label { get { return _Label; } }
            public SliderGroup Slider { get { return _Slider; } }
            public DataBindingGroup DataBinding { get { return _DataBinding; } }
            public NineSliceGroup NineSlice { get { return _NineSlice; } }
            public BitmapGroup Bitmap { get { return _Bitmap; } }
            public FontGroup Font { get { return _Font; } }
            public FileSystemGroup FileSystem { get { return _FileSystem; } }
            public TraceBindingGroup TraceBinding { get { return _TraceBinding; } }
            public EventGraphGroup EventGraph { get { return _EventGraph; } }
            public ButtonGroup Button { get { return _Button; } }
            public GTTModuleGroup GTTModule { get { return _GTTModule; } }
            public DataSetGroup DataSet { get { return _DataSet; } }
            public ObjectListGroup ObjectList { get { return _ObjectList; } }
            public AxisGroup Axis { get { return _Axis; } }
            public BasePlotGroup BasePlot { get { return _BasePlot; } }
            public LinePlotGroup LinePlot { get { return _LinePlot; } }
            public BarPlotGroup BarPlot { get { return _BarPlot; } }
            public GraphChartGroup GraphChart { get { return _GraphChart; } }
            public VisualBitmapGroup VisualBitmap { get { return _VisualBitmap; } }
            public AnimationGroup Animation { get { return _Animation; } }
            public TextDataSetGroup TextDataSet { get { return _TextDataSet; } }
            public StringValueGroup StringValue { get { return _StringValue; } }
            public U8ValueGroup U8Value { get { return _U8Value; } }
            public U16ValueGroup U16Value { get { return _U16Value; } }
            public S16ValueGroup S16Value { get { return _S16Value; } }

            #endregion groups getters

            #region Constructor

            /// <summary>
            /// Takes the owning Driver and builds every group at once. No group constructor shown
            /// here calls the driver, so the Driver does not need to be fully set up at this point.
            /// </summary>
            public ObjectsGroup(Driver Parent)
            {
                #region Pass the driver to the groups

                // Must be assigned before the groups below, because each of them receives _Parent.
                // If this line moved after them, every group would get null and any later Create
                // or Get would fail.
                _Parent = Parent;

                #endregion Pass the driver to the groups

                #region Instantiate all the groups

                // Each group constructor only stores the reference, so the order of these lines
                // does not matter. A group left out here would stay null and make its property and
                // its case in Get throw.
                _GTT25BaseObject = new GTT25BaseObjectGroup(_Parent);
                _GTT25VisualObject = new GTT25VisualObjectGroup(_Parent);
                _GTT25Gauge = new GTT25GaugeGroup(_Parent);
                _StrokePad = new StrokePadGroup(_Parent);
                _StoryBoard = new StoryBoardGroup(_Parent);
                _Rectangle = new RectangleGroup(_Parent);
                _Trigger = new TriggerGroup(_Parent);
                _Condition = new ConditionGroup(_Parent);
                _Label = new LabelGroup(_Parent);
                _Slider = new SliderGroup(_Parent);
                _DataBinding = new DataBindingGroup(_Parent);
                _NineSlice = new NineSliceGroup(_Parent);
                _Bitmap = new BitmapGroup(_Parent);
                _Font = new FontGroup(_Parent);
                _FileSystem = new FileSystemGroup(_Parent);
                _TraceBinding = new TraceBindingGroup(_Parent);
                _EventGraph = new EventGraphGroup(_Parent);
                _Button = new ButtonGroup(_Parent);
                _GTTModule = new GTTModuleGroup(_Parent);
                _DataSet = new DataSetGroup(_Parent);
                _ObjectList = new ObjectListGroup(_Parent);
                _Axis = new AxisGroup(_Parent);
                _BasePlot = new BasePlotGroup(_Parent);
                _LinePlot = new LinePlotGroup(_Parent);
                _BarPlot = new BarPlotGroup(_Parent);
                _GraphChart = new GraphChartGroup(_Parent);
                _VisualBitmap = new VisualBitmapGroup(_Parent);
                _Animation = new AnimationGroup(_Parent);
                _TextDataSet = new TextDataSetGroup(_Parent);
                _StringValue = new StringValueGroup(_Parent);
                _U8Value = new U8ValueGroup(_Parent);
                _U16Value = new U16ValueGroup(_Parent);
                _S16Value = new S16ValueGroup(_Parent);

                #endregion Instantiate all the groups
            }

            #endregion Constructor
        }

        #endregion Object Groups

        #region eGTT19ObjectGroup, Classes Implementation

        #region GTT25BaseObject
        /// <summary>
        /// Factory for GTT25BaseObjectImpl wrappers. Every group class below follows the same
        /// shape: it stores the Driver and offers Create and Get, which differ only in the boolean
        /// passed to the wrapper constructor.
        /// </summary>
        public class GTT25BaseObjectGroup
        {
            private Driver _Driver;

            //CONSTRUCTOR
            public GTT25BaseObjectGroup(Driver Parent)
            {
                // The only state of the group. The wrappers it builds receive this reference, and
                // it is never changed after construction.
                _Driver = Parent;
            }

            //CREATE/GET OBJECT
            public GTT25BaseObjectImpl Create(ushort ObjectID)
            {
                // Passing true makes the GTT25BaseObjectImpl constructor send
                // GTT25BaseObject_Create for this ID before the wrapper registers itself in
                // ObjectList.
                return new GTT25BaseObjectImpl(_Driver, ObjectID, true);
            }
            public GTT25BaseObjectImpl Get(ushort ObjectID)
            {
                // Passing false skips the creation command, so this only wraps an ID the caller
                // expects to exist already. Nothing here checks that the module actually has such
                // an object.
                return new GTT25BaseObjectImpl(_Driver, ObjectID, false);
            }
        }
        #endregion GTT25BaseObject



        #region GTT25VisualObject
        /// <summary>
        /// Factory for GTT25VisualObjectImpl wrappers, exposed as ObjectsGroup.GTT25VisualObject
        /// and reached through eObjectType.GTT25VisualObject in ObjectsGroup.Get.
        /// </summary>
        public class GTT25VisualObjectGroup
        {
            private Driver _Driver;

            //CONSTRUCTOR
            public GTT25VisualObjectGroup(Driver Parent)
            {
                _Driver = Parent;
            }

            //CREATE/GET OBJECT
            public GTT25VisualObjectImpl Create(ushort ObjectID)
            {
                // Create gives the wrapper true as its creation flag. Get below gives false;
                // otherwise the two are identical.
                return new GTT25VisualObjectImpl(_Driver, ObjectID, true);
            }
            public GTT25VisualObjectImpl Get(ushort ObjectID)
            {
                // A new wrapper is built on every call, so no instance is reused between calls.
                return new GTT25VisualObjectImpl(_Driver, ObjectID, false);
            }
        }
        #endregion GTT25VisualObject



        #region GTT25Gauge
        /// <summary>
        /// Factory for GTT25GaugeImpl wrappers, exposed as ObjectsGroup.GTT25Gauge.
        /// </summary>
        public class GTT25GaugeGroup
        {
            private Driver _Driver;

            //CONSTRUCTOR
            public GTT25GaugeGroup(Driver Parent)
            {
                _Driver = Parent;
            }

            //CREATE/GET OBJECT
            public GTT25GaugeImpl Create(ushort ObjectID)
            {
                // Creation flag true; the ID is passed through unchanged.
                return new GTT25GaugeImpl(_Driver, ObjectID, true);
            }
            public GTT25GaugeImpl Get(ushort ObjectID)
            {
                // Creation flag false: the wrapper addresses an existing ID.
                return new GTT25GaugeImpl(_Driver, ObjectID, false);
            }
        }
        #endregion GTT25Gauge



        #region StrokePad
        /// <summary>
        /// Factory for StrokePadImpl wrappers, exposed as ObjectsGroup.StrokePad.
        /// </summary>
        public class StrokePadGroup
        {
            private Driver _Driver;

            //CONSTRUCTOR
            public StrokePadGroup(Driver Parent)
            {
                _Driver = Parent;
            }

            //CREATE/GET OBJECT
            public StrokePadImpl Create(ushort ObjectID)
            {
                // Creation flag true for StrokePadImpl.
                return new StrokePadImpl(_Driver, ObjectID, true);
            }
            public StrokePadImpl Get(ushort ObjectID)
            {
                // Creation flag false for StrokePadImpl.
                return new StrokePadImpl(_Driver, ObjectID, false);
            }
        }
        #endregion StrokePad



        #region StoryBoard
        /// <summary>
        /// Factory for StoryBoardImpl wrappers, exposed as ObjectsGroup.StoryBoard.
        /// </summary>
        public class StoryBoardGroup
        {
            private Driver _Driver;

            //CONSTRUCTOR
            public StoryBoardGroup(Driver Parent)
            {
                _Driver = Parent;
            }

            //CREATE/GET OBJECT
            public StoryBoardImpl Create(ushort ObjectID)
            {
                // Creation flag true for StoryBoardImpl.
                return new StoryBoardImpl(_Driver, ObjectID, true);
            }
            public StoryBoardImpl Get(ushort ObjectID)
            {
                // Creation flag false for StoryBoardImpl.
                return new StoryBoardImpl(_Driver, ObjectID, false);
            }
        }
        #endregion StoryBoard



        #region Rectangle
        /// <summary>
        /// Factory for RectangleImpl wrappers, exposed as ObjectsGroup.Rectangle.
        /// </summary>
        public class RectangleGroup
        {
            private Driver _Driver;

            //CONSTRUCTOR
            public RectangleGroup(Driver Parent)
            {
                _Driver = Parent;
            }

            //CREATE/GET OBJECT
            public RectangleImpl Create(ushort ObjectID)
            {
                // Creation flag true for RectangleImpl.
                return new RectangleImpl(_Driver, ObjectID, true);
            }
            public RectangleImpl Get(ushort ObjectID)
            {
                // Creation flag false for RectangleImpl.
                return new RectangleImpl(_Driver, ObjectID, false);
            }
        }
        #endregion Rectangle



        #region Trigger
        /// <summary>
        /// Factory for TriggerImpl wrappers, exposed as ObjectsGroup.Trigger.
        /// </summary>
        public class TriggerGroup
        {
            private Driver _Driver;

            //CONSTRUCTOR
            public TriggerGroup(Driver Parent)
            {
                _Driver = Parent;
            }

            //CREATE/GET OBJECT
            public TriggerImpl Create(ushort ObjectID)
            {
                // Creation flag true for TriggerImpl.
                return new TriggerImpl(_Driver, ObjectID, true);
            }
            public TriggerImpl Get(ushort ObjectID)
            {
                // Creation flag false for TriggerImpl.
                return new TriggerImpl(_Driver, ObjectID, false);
            }
        }
        #endregion Trigger



        #region Condition
        /// <summary>
        /// Factory for ConditionImpl wrappers, exposed as ObjectsGroup.Condition.
        /// </summary>
        public class ConditionGroup
        {
            private Driver _Driver;

            //CONSTRUCTOR
            public ConditionGroup(Driver Parent)
            {
                _Driver = Parent;
            }

            //CREATE/GET OBJECT
            public ConditionImpl Create(ushort ObjectID)
            {
                // Creation flag true for ConditionImpl.
                return new ConditionImpl(_Driver, ObjectID, true);
            }
            public ConditionImpl Get(ushort ObjectID)
            {
                // Creation flag false for ConditionImpl.
                return new ConditionImpl(_Driver, ObjectID, false);
            }
        }
        #endregion Condition



        #region Label
        /// <summary>
        /// Factory for LabelImpl wrappers, exposed as ObjectsGroup.Label.
        /// </summary>
        public class LabelGroup
        {
            private Driver _Driver;

            //CONSTRUCTOR
            public LabelGroup(Driver Parent)
            {
                _Driver = Parent;
            }

            //CREATE/GET OBJECT
            public LabelImpl Create(ushort ObjectID)
            {
                // Creation flag true for LabelImpl.
                return new LabelImpl(_Driver, ObjectID, true);
            }
            public LabelImpl Get(ushort ObjectID)
            {
                // Creation flag false for LabelImpl. ObjectsGroup.Get uses this path for
                // eObjectType.Label.
                return new LabelImpl(_Driver, ObjectID, false);
            }
        }
        #endregion Label



        #region Slider
        /// <summary>
        /// Factory for SliderImpl wrappers, exposed as ObjectsGroup.Slider.
        /// </summary>
        public class SliderGroup
        {
            private Driver _Driver;

            //CONSTRUCTOR
            public SliderGroup(Driver Parent)
            {
                _Driver = Parent;
            }

            //CREATE/GET OBJECT
            public SliderImpl Create(ushort ObjectID)
            {
                // Creation flag true for SliderImpl.
                return new SliderImpl(_Driver, ObjectID, true);
            }
            public SliderImpl Get(ushort ObjectID)
            {
                // Creation flag false for SliderImpl.
                return new SliderImpl(_Driver, ObjectID, false);
            }
        }
        #endregion Slider



        #region DataBinding
        /// <summary>
        /// Factory for DataBindingImpl wrappers, exposed as ObjectsGroup.DataBinding.
        /// </summary>
        public class DataBindingGroup
        {
            private Driver _Driver;

            //CONSTRUCTOR
            public DataBindingGroup(Driver Parent)
            {
                _Driver = Parent;
            }

            //CREATE/GET OBJECT
            public DataBindingImpl Create(ushort ObjectID)
            {
                // Creation flag true for DataBindingImpl.
                return new DataBindingImpl(_Driver, ObjectID, true);
            }
            public DataBindingImpl Get(ushort ObjectID)
            {
                // Creation flag false for DataBindingImpl.
                return new DataBindingImpl(_Driver, ObjectID, false);
            }
        }
        #endregion DataBinding



        #region NineSlice
        /// <summary>
        /// Factory for NineSliceImpl wrappers, exposed as ObjectsGroup.NineSlice.
        /// </summary>
        public class NineSliceGroup
        {
            private Driver _Driver;

            //CONSTRUCTOR
            public NineSliceGroup(Driver Parent)
            {
                _Driver = Parent;
            }

            //CREATE/GET OBJECT
            public NineSliceImpl Create(ushort ObjectID)
            {
                // Creation flag true for NineSliceImpl.
                return new NineSliceImpl(_Driver, ObjectID, true);
            }
            public NineSliceImpl Get(ushort ObjectID)
            {
                // Creation flag false for NineSliceImpl.
                return new NineSliceImpl(_Driver, ObjectID, false);
            }
        }
        #endregion NineSlice



        #region Bitmap
        /// <summary>
        /// Factory for BitmapImpl wrappers, exposed as ObjectsGroup.Bitmap.
        /// </summary>
        public class BitmapGroup
        {
            private Driver _Driver;

            //CONSTRUCTOR
            public BitmapGroup(Driver Parent)
            {
                _Driver = Parent;
            }

            //CREATE/GET OBJECT
            public BitmapImpl Create(ushort ObjectID)
            {
                // Creation flag true for BitmapImpl.
                return new BitmapImpl(_Driver, ObjectID, true);
            }
            public BitmapImpl Get(ushort ObjectID)
            {
                // Creation flag false for BitmapImpl.
                return new BitmapImpl(_Driver, ObjectID, false);
            }
        }
        #endregion Bitmap



        #region Font
        /// <summary>
        /// Factory for FontImpl wrappers, exposed as ObjectsGroup.Font.
        /// </summary>
        public class FontGroup
        {
            private Driver _Driver;

            //CONSTRUCTOR
            public FontGroup(Driver Parent)
            {
                _Driver = Parent;
            }

            //CREATE/GET OBJECT
            public FontImpl Create(ushort ObjectID)
            {
                // Creation flag true for FontImpl.
                return new FontImpl(_Driver, ObjectID, true);
            }
            public FontImpl Get(ushort ObjectID)
            {
                // Creation flag false for FontImpl.
                return new FontImpl(_Driver, ObjectID, false);
            }
        }
        #endregion Font



        #region FileSystem
        /// <summary>
        /// Factory for FileSystemImpl wrappers, exposed as ObjectsGroup.FileSystem.
        /// </summary>
        public class FileSystemGroup
        {
            private Driver _Driver;

            //CONSTRUCTOR
            public FileSystemGroup(Driver Parent)
            {
                _Driver = Parent;
            }

            //CREATE/GET OBJECT
            public FileSystemImpl Create(ushort ObjectID)
            {
                // Creation flag true for FileSystemImpl.
                return new FileSystemImpl(_Driver, ObjectID, true);
            }
            public FileSystemImpl Get(ushort ObjectID)
            {
                // Creation flag false for FileSystemImpl.
                return new FileSystemImpl(_Driver, ObjectID, false);
            }
        }
        #endregion FileSystem



        #region TraceBinding
        /// <summary>
        /// Factory for TraceBindingImpl wrappers, exposed as ObjectsGroup.TraceBinding.
        /// </summary>
        public class TraceBindingGroup
        {
            private Driver _Driver;

            //CONSTRUCTOR
            public TraceBindingGroup(Driver Parent)
            {
                _Driver = Parent;
            }

            //CREATE/GET OBJECT
            public TraceBindingImpl Create(ushort ObjectID)
            {
                // Creation flag true for TraceBindingImpl.
                return new TraceBindingImpl(_Driver, ObjectID, true);
            }
            public TraceBindingImpl Get(ushort ObjectID)
            {
                // Creation flag false for TraceBindingImpl.
                return new TraceBindingImpl(_Driver, ObjectID, false);
            }
        }
        #endregion TraceBinding



        #region EventGraph
        /// <summary>
        /// Factory for EventGraphImpl wrappers, exposed as ObjectsGroup.EventGraph.
        /// </summary>
        public class EventGraphGroup
        {
            private Driver _Driver;

            //CONSTRUCTOR
            public EventGraphGroup(Driver Parent)
            {
                _Driver = Parent;
            }

            //CREATE/GET OBJECT
            public EventGraphImpl Create(ushort ObjectID)
            {
                // Creation flag true for EventGraphImpl.
                return new EventGraphImpl(_Driver, ObjectID, true);
            }
            public EventGraphImpl Get(ushort ObjectID)
            {
                // Creation flag false for EventGraphImpl.
                return new EventGraphImpl(_Driver, ObjectID, false);
            }
        }
        #endregion EventGraph



        #region Button
        /// <summary>
        /// Factory for ButtonImpl wrappers, exposed as ObjectsGroup.Button.
        /// </summary>
        public class ButtonGroup
        {
            private Driver _Driver;

            //CONSTRUCTOR
            public ButtonGroup(Driver Parent)
            {
                _Driver = Parent;
            }

            //CREATE/GET OBJECT
            public ButtonImpl Create(ushort ObjectID)
            {
                // Creation flag true for ButtonImpl.
                return new ButtonImpl(_Driver, ObjectID, true);
            }
            public ButtonImpl Get(ushort ObjectID)
            {
                // Creation flag false for ButtonImpl.
                return new ButtonImpl(_Driver, ObjectID, false);
            }
        }
        #endregion Button



        #region GTTModule
        /// <summary>
        /// Factory for GTTModuleImpl wrappers, exposed as ObjectsGroup.GTTModule.
        /// </summary>
        public class GTTModuleGroup
        {
            private Driver _Driver;

            //CONSTRUCTOR
            public GTTModuleGroup(Driver Parent)
            {
                _Driver = Parent;
            }

            //CREATE/GET OBJECT
            public GTTModuleImpl Create(ushort ObjectID)
            {
                // Creation flag true for GTTModuleImpl.
                return new GTTModuleImpl(_Driver, ObjectID, true);
            }
            public GTTModuleImpl Get(ushort ObjectID)
            {
                // Creation flag false for GTTModuleImpl.
                return new GTTModuleImpl(_Driver, ObjectID, false);
            }
        }
        #endregion GTTModule

        

        #region DataSet
        /// <summary>
        /// Factory for DataSetImpl wrappers, exposed as ObjectsGroup.DataSet.
        /// </summary>
        public class DataSetGroup
        {
            private Driver _Driver;

            //CONSTRUCTOR
            public DataSetGroup(Driver Parent)
            {
                _Driver = Parent;
            }

            //CREATE/GET OBJECT
            public DataSetImpl Create(ushort ObjectID)
            {
                // Creation flag true for DataSetImpl.
                return new DataSetImpl(_Driver, ObjectID, true);
            }
            public DataSetImpl Get(ushort ObjectID)
            {
                // Creation flag false for DataSetImpl.
                return new DataSetImpl(_Driver, ObjectID, false);
            }
        }
        #endregion DataSet

        #region ObjectList
        /// <summary>
        /// Factory for ObjectListImpl wrappers, exposed as ObjectsGroup.ObjectList. This is
        /// separate from the Driver.ObjectList collection that wrappers register in.
        /// </summary>
        public class ObjectListGroup
        {
            private Driver _Driver;

            //CONSTRUCTOR
            public ObjectListGroup(Driver Parent)
            {
                _Driver = Parent;
            }

            //CREATE/GET OBJECT
            public ObjectListImpl Create(ushort ObjectID)
            {
                // Creation flag true for ObjectListImpl.
                return new ObjectListImpl(_Driver, ObjectID, true);
            }
            public ObjectListImpl Get(ushort ObjectID)
            {
                // Creation flag false for ObjectListImpl.
                return new ObjectListImpl(_Driver, ObjectID, false);
            }
        }
        #endregion ObjectList



        #region Axis
        /// <summary>
        /// Factory for AxisImpl wrappers, exposed as ObjectsGroup.Axis.
        /// </summary>
        public class AxisGroup
        {
            private Driver _Driver;

            //CONSTRUCTOR
            public AxisGroup(Driver Parent)
            {
                _Driver = Parent;
            }

            //CREATE/GET OBJECT
            public AxisImpl Create(ushort ObjectID)
            {
                // Creation flag true for AxisImpl.
                return new AxisImpl(_Driver, ObjectID, true);
            }
            public AxisImpl Get(ushort ObjectID)
            {
                // Creation flag false for AxisImpl.
                return new AxisImpl(_Driver, ObjectID, false);
            }
        }
        #endregion Axis

        

        #region BasePlot
        /// <summary>
        /// Factory for BasePlotImpl wrappers, exposed as ObjectsGroup.BasePlot.
        /// </summary>
        public class BasePlotGroup
        {
            private Driver _Driver;

            //CONSTRUCTOR
            public BasePlotGroup(Driver Parent)
            {
                _Driver = Parent;
            }

            //CREATE/GET OBJECT
            public BasePlotImpl Create(ushort ObjectID)
            {
                // Creation flag true for BasePlotImpl.
                return new BasePlotImpl(_Driver, ObjectID, true);
            }
            public BasePlotImpl Get(ushort ObjectID)
            {
                // Creation flag false for BasePlotImpl.
                return new BasePlotImpl(_Driver, ObjectID, false);
            }
        }
        #endregion BasePlot

        #region LinePlot
        /// <summary>
        /// Factory for LinePlotImpl wrappers, exposed as ObjectsGroup.LinePlot.
        /// </summary>
        public class LinePlotGroup
        {
            private Driver _Driver;

            //CONSTRUCTOR
            public LinePlotGroup(Driver Parent)
            {
                _Driver = Parent;
            }

            //CREATE/GET OBJECT
            public LinePlotImpl Create(ushort ObjectID)
            {
                // Creation flag true for LinePlotImpl.
                return new LinePlotImpl(_Driver, ObjectID, true);
            }
            public LinePlotImpl Get(ushort ObjectID)
            {
                // Creation flag false for LinePlotImpl.
                return new LinePlotImpl(_Driver, ObjectID, false);
            }
        }
        #endregion LinePlot



        #region BarPlot
        /// <summary>
        /// Factory for BarPlotImpl wrappers, exposed as ObjectsGroup.BarPlot.
        /// </summary>
        public class BarPlotGroup
        {
            private Driver _Driver;

            //CONSTRUCTOR
            public BarPlotGroup(Driver Parent)
            {
                _Driver = Parent;
            }

            //CREATE/GET OBJECT
            public BarPlotImpl Create(ushort ObjectID)
            {
                // Creation flag true for BarPlotImpl.
                return new BarPlotImpl(_Driver, ObjectID, true);
            }
            public BarPlotImpl Get(ushort ObjectID)
            {
                // Creation flag false for BarPlotImpl.
                return new BarPlotImpl(_Driver, ObjectID, false);
            }
        }
        #endregion BarPlot



        #region GraphChart
        /// <summary>
        /// Factory for GraphChartImpl wrappers, exposed as ObjectsGroup.GraphChart.
        /// </summary>
        public class GraphChartGroup
        {
            private Driver _Driver;

            //CONSTRUCTOR
            public GraphChartGroup(Driver Parent)
            {
                _Driver = Parent;
            }

            //CREATE/GET OBJECT
            public GraphChartImpl Create(ushort ObjectID)
            {
                // Creation flag true for GraphChartImpl.
                return new GraphChartImpl(_Driver, ObjectID, true);
            }
            public GraphChartImpl Get(ushort ObjectID)
            {
                // Creation flag false for GraphChartImpl.
                return new GraphChartImpl(_Driver, ObjectID, false);
            }
        }
        #endregion GraphChart

        

        #region VisualBitmap
        /// <summary>
        /// Factory for VisualBitmapImpl wrappers, exposed as ObjectsGroup.VisualBitmap.
        /// </summary>
        public class VisualBitmapGroup
        {
            private Driver _Driver;

            //CONSTRUCTOR
            public VisualBitmapGroup(Driver Parent)
            {
                _Driver = Parent;
            }

            //CREATE/GET OBJECT
            public VisualBitmapImpl Create(ushort ObjectID)
            {
                // Creation flag true for VisualBitmapImpl.
                return new VisualBitmapImpl(_Driver, ObjectID, true);
            }
            public VisualBitmapImpl Get(ushort ObjectID)
            {
                // Creation flag false for VisualBitmapImpl.
                return new VisualBitmapImpl(_Driver, ObjectID, false);
            }
        }
        #endregion VisualBitmap



        #region Animation
        /// <summary>
        /// Factory for AnimationImpl wrappers, exposed as ObjectsGroup.Animation.
        /// </summary>
        public class AnimationGroup
        {
            private Driver _Driver;

            //CONSTRUCTOR
            public AnimationGroup(Driver Parent)
            {
                _Driver = Parent;
            }

            //CREATE/GET OBJECT
            public AnimationImpl Create(ushort ObjectID)
            {
                // Creation flag true for AnimationImpl.
                return new AnimationImpl(_Driver, ObjectID, true);
            }
            public AnimationImpl Get(ushort ObjectID)
            {
                // Creation flag false for AnimationImpl.
                return new AnimationImpl(_Driver, ObjectID, false);
            }
        }
        #endregion Animation

        

        #region TextDataSet
        /// <summary>
        /// Factory for TextDataSetImpl wrappers, exposed as ObjectsGroup.TextDataSet.
        /// </summary>
        public class TextDataSetGroup
        {
            private Driver _Driver;

            //CONSTRUCTOR
            public TextDataSetGroup(Driver Parent)
            {
                _Driver = Parent;
            }

            //CREATE/GET OBJECT
            public TextDataSetImpl Create(ushort ObjectID)
            {
                // Creation flag true for TextDataSetImpl.
                return new TextDataSetImpl(_Driver, ObjectID, true);
            }
            public TextDataSetImpl Get(ushort ObjectID)
            {
                // Creation flag false for TextDataSetImpl.
                return new TextDataSetImpl(_Driver, ObjectID, false);
            }
        }
        #endregion TextDataSet

        

        #region StringValue
        /// <summary>
        /// Factory for StringValueImpl wrappers, exposed as ObjectsGroup.StringValue.
        /// </summary>
        public class StringValueGroup
        {
            private Driver _Driver;

            //CONSTRUCTOR
            public StringValueGroup(Driver Parent)
            {
                _Driver = Parent;
            }

            //CREATE/GET OBJECT
            public StringValueImpl Create(ushort ObjectID)
            {
                // Creation flag true for StringValueImpl.
                return new StringValueImpl(_Driver, ObjectID, true);
            }
            public StringValueImpl Get(ushort ObjectID)
            {
                // Creation flag false for StringValueImpl.
                return new StringValueImpl(_Driver, ObjectID, false);
            }
        }
        #endregion StringValue

        #region U8Value
        /// <summary>
        /// Factory for U8ValueImpl wrappers, exposed as ObjectsGroup.U8Value.
        /// </summary>
        public class U8ValueGroup
        {
            private Driver _Driver;

            //CONSTRUCTOR
            public U8ValueGroup(Driver Parent)
            {
                _Driver = Parent;
            }

            //CREATE/GET OBJECT
            public U8ValueImpl Create(ushort ObjectID)
            {
                // Creation flag true for U8ValueImpl.
                return new U8ValueImpl(_Driver, ObjectID, true);
            }
            public U8ValueImpl Get(ushort ObjectID)
            {
                // Creation flag false for U8ValueImpl.
                return new U8ValueImpl(_Driver, ObjectID, false);
            }
        }
        #endregion U8Value

        #region U16Value
        /// <summary>
        /// Factory for U16ValueImpl wrappers, exposed as ObjectsGroup.U16Value.
        /// </summary>
        public class U16ValueGroup
        {
            private Driver _Driver;

            //CONSTRUCTOR
            public U16ValueGroup(Driver Parent)
            {
                _Driver = Parent;
            }

            //CREATE/GET OBJECT
            public U16ValueImpl Create(ushort ObjectID)
            {
                // Creation flag true for U16ValueImpl.
                return new U16ValueImpl(_Driver, ObjectID, true);
            }
            public U16ValueImpl Get(ushort ObjectID)
            {
                // Creation flag false for U16ValueImpl.
                return new U16ValueImpl(_Driver, ObjectID, false);
            }
        }
        #endregion U16Value

        #region S16Value
        /// <summary>
        /// Factory for S16ValueImpl wrappers, exposed as ObjectsGroup.S16Value, the last entry in
        /// ObjectsGroup.Get.
        /// </summary>
        public class S16ValueGroup
        {
            private Driver _Driver;

            //CONSTRUCTOR
            public S16ValueGroup(Driver Parent)
            {
                _Driver = Parent;
            }

            //CREATE/GET OBJECT
            public S16ValueImpl Create(ushort ObjectID)
            {
                // Creation flag true for S16ValueImpl.
                return new S16ValueImpl(_Driver, ObjectID, true);
            }
            public S16ValueImpl Get(ushort ObjectID)
            {
                // Creation flag false for S16ValueImpl.
                return new S16ValueImpl(_Driver, ObjectID, false);
            }
        }
        #endregion S16Value
        #endregion eGTT19ObjectGroup, Classes Implementation

        #region Classes Implementation

        #region GTT25BaseObjectImpl

        public partial class GTT25BaseObjectImpl : IGTT25ObjectID, IDisposable
        {
            /// <summary>
            /// The driver that receives every command. Dispose, the finalizer and each method below
            /// dereference it, so it must be non-null; the constructor sets it from the Parent
            /// argument.
            /// </summary>
            private Driver _Driver;
            /// <summary>
            /// The object ID sent with every per-object command. It is set once in the constructor
            /// and is also what the implicit conversion and GetObjID return.
            /// </summary>
            private UInt16 _ObjID;
            private OnPropertyChangeGTT25BaseObjectdelegate _OnPropertyChangeHandlers;

            #region IDisposable Interface
            /// <summary>
            /// Calls PurgeObject only; it does not call Destroy. If the module object should also
            /// go away, call Destroy first. Dispose does not suppress finalization, so the
            /// finalizer may later call PurgeObject again with the same ID.
            /// </summary>
            public void Dispose()
            {
                //Make sure this object will not recieve any more updates.
                //The driver will keep a list of weak references and IDs for all created objects
                _Driver.PurgeObject(_ObjID);
            }

            /// <summary>
            /// Runs on the garbage collector's finalizer thread once no strong reference remains;
            /// the WeakReference in ObjectList does not prevent that. Whatever PurgeObject does is
            /// therefore also done from that thread.
            /// </summary>
            ~GTT25BaseObjectImpl()
            {
                _Driver.PurgeObject(_ObjID);
            }
            #endregion IDisposable Interface

            #region Constructor

            /// <summary>
            /// Create defaults to true, so a direct constructor call without the flag sends a
            /// creation command. The group Get path passes false to only wrap an existing ID.
            /// </summary>
            public GTT25BaseObjectImpl(Driver Parent, ushort ObjectID, bool Create = true)
            {
                _Driver = Parent;
                _ObjID = ObjectID;
                // Only when Create is true is GTT25BaseObject_Create sent, with the fixed type
                // GTT25BaseObject and this ID. If that call throws, the constructor stops before
                // the registration below.
                if (Create)
                {
                    _Driver.gtt25.GTT25BaseObject_Create(eObjectType.GTT25BaseObject, _ObjID);
                }

                // Registration happens for both created and wrapped objects. The weak reference
                // lets the wrapper be collected while still listed, so Driver.ObjectList must
                // already exist when any wrapper is built.
                _Driver.ObjectList.Add(new WeakReference(this));
            }
            #endregion Constructor

            #region Convert to ObjID Semantics

            /// <summary>
            /// Lets a wrapper be passed wherever a ushort ID is expected, for example as
            /// TargetObjectID in Link. Converting a null wrapper throws NullReferenceException,
            /// because the field is read without a check.
            /// </summary>
            public static implicit operator ushort(GTT25BaseObjectImpl d)
            {
                return d._ObjID;
            }
            #endregion Convert to ObjID Semantics

            #region Objects Parameters Helpers

            /// <summary>
            /// Returns the cached ID without contacting the module.
            /// </summary>
            public ushort GetObjID()
            {
                return _ObjID;
            }

            /// <summary>
            /// Returns the constant GTT25BaseObject locally. GetObjectType below instead asks the
            /// module what type it holds for this ID.
            /// </summary>
            public eObjectType GetGTTObjectType()
            {
                return eObjectType.GTT25BaseObject;
            }

            #endregion Objects Parameters Helpers

            #region Methods

            /// <summary>
            /// Sends destroy for this ID. The wrapper stays registered in ObjectList and can still
            /// send commands afterwards; Dispose is the separate step that purges it.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_DestroyReturn Destroy()
            {
                // This and each method below return the driver's typed result unchanged. Callers
                // have to inspect it themselves, because nothing here checks it.
                return _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID);
            }
            /// <summary>
            /// BeginUpdate and EndUpdate both forward the same ID. Nothing here checks that they
            /// are called in pairs.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_BeginUpdateReturn BeginUpdate()
            {
                return _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID);
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_EndUpdateReturn EndUpdate()
            {
                return _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID);
            }
            /// <summary>
            /// The typed property calls pick the wire width by method: U8 takes a byte, U16 a
            /// ushort, S16 an Int16, plus Float, Number and Text forms. The caller must pick the
            /// one matching the property's type, since no conversion happens here.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_SetPropertyU8Return SetPropertyU8(ePropertyID PropertyID, byte Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value);
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_GetPropertyU8Return GetPropertyU8(ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID);
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_SetPropertyU16Return SetPropertyU16(ePropertyID PropertyID, ushort Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID, Value);
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_GetPropertyU16Return GetPropertyU16(ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID);
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_SetPropertyS16Return SetPropertyS16(ePropertyID PropertyID, Int16 Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, PropertyID, Value);
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_GetPropertyS16Return GetPropertyS16(ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, PropertyID);
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_SetPropertyTextReturn SetPropertyText(ePropertyID PropertyID, string Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID, Value);
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_GetPropertyTextReturn GetPropertyText(ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID);
            }
            /// <summary>
            /// Sends the string as an expression for the property, through a different command than
            /// SetPropertyText, which stores the string as given.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_SetPropertyEvalReturn SetPropertyEval(ePropertyID PropertyID, string Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// Sends no object ID, so calling it through any wrapper acts on the module as a whole,
            /// not on this object. Wrappers already in ObjectList are not purged by it.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_DestroyAllReturn DestroyAll()
            {
                return _Driver.gtt25.GTT25BaseObject_DestroyAll();
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_GetObjectTypeReturn GetObjectType()
            {
                return _Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID);
            }
            /// <summary>
            /// Differs from SetPropertyText in using the append command rather than the set command
            /// for the given property.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_AppendPropertyTextReturn AppendPropertyText(ePropertyID PropertyID, string Value)
            {
                return _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID, PropertyID, Value);
            }
            /// <summary>
            /// EventGraphObjectID is a plain ushort. A GTT25BaseObjectImpl can be passed here
            /// directly through the implicit conversion above.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_SetEventHandlerReturn SetEventHandler(eEventID EventID, ushort EventGraphObjectID)
            {
                return _Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID, EventID, EventGraphObjectID);
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_SetPropertyFloatReturn SetPropertyFloat(ePropertyID PropertyID, float Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID, PropertyID, Value);
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_GetPropertyFloatReturn GetPropertyFloat(ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID, PropertyID);
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_SetPropertyNumberReturn SetPropertyNumber(ePropertyID PropertyID, Number Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, PropertyID, Value);
            }
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_GetPropertyNumberReturn GetPropertyNumber(ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID, PropertyID);
            }
            /// <summary>
            /// Like DestroyAll, it sends no object ID, so the result does not depend on which
            /// wrapper it is called through.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_ProcessChangesReturn ProcessChanges()
            {
                return _Driver.gtt25.GTT25BaseObject_ProcessChanges();
            }
            /// <summary>
            /// Connects a property of this object to a property of another object. The target
            /// property is a raw ushort rather than an ePropertyID, so any value compiles without
            /// checking.
            /// </summary>
            [GTT25Method()]
            public gtt25Group.GTT25BaseObject_LinkReturn Link(ePropertyID PropertyID, ushort TargetObjectID, ushort TargetPropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID);
            }

            #endregion Methods
            #region Properties

            /// <summary>
            /// Each read and each write is a separate round trip to the module, and nothing is
            /// cached. Reading it twice sends two GetPropertyU8 commands.
            /// </summary>
            [GTT25Property()]
            public byte Protected
            {
                get
                {
                    // Returns only the Value field of the result, so any status the result carries
                    // is dropped and not checked here.
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected).Value;
                }
                set
                {
                    // The setter discards the returned result. Use SetPropertyU8 with
                    // ePropertyID.GTT25BaseObject_Protected directly if the outcome matters.
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value);
                }
            }

            #endregion Properties
        }
        #endregion GTT25BaseObjectImpl
        #endregion Classes
    }
}
