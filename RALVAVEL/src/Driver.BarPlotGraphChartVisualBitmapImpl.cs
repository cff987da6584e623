/// THIS FILE IS AUTO GENERATED - DO NOT EDIT

using System;


namespace RALVAVEL
{
	public abstract partial class Driver: IDisposable
	{
		public partial class BarPlotImpl : IGTT25ObjectID, IDisposable
		{
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_GetObjectTypeReturn GetObjectType(){
				return _Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_AppendPropertyTextReturn AppendPropertyText(ePropertyID PropertyID, string Value){
				return _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID, PropertyID, Value);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_SetEventHandlerReturn SetEventHandler(eEventID EventID, ushort EventGraphObjectID){
				return _Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID, EventID, EventGraphObjectID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_SetPropertyFloatReturn SetPropertyFloat(ePropertyID PropertyID, float Value){
				return _Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID, PropertyID, Value);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_GetPropertyFloatReturn GetPropertyFloat(ePropertyID PropertyID){
				return _Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID, PropertyID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_SetPropertyNumberReturn SetPropertyNumber(ePropertyID PropertyID, Number Value){
				return _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, PropertyID, Value);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_GetPropertyNumberReturn GetPropertyNumber(ePropertyID PropertyID){
				return _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID, PropertyID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_ProcessChangesReturn ProcessChanges(){
				return _Driver.gtt25.GTT25BaseObject_ProcessChanges();
			}
						[GTT25Method]
			public gtt25Group.GTT25BaseObject_LinkReturn Link(ePropertyID PropertyID, ushort TargetObjectID, ushort TargetPropertyID){
				return _Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID);
			}
						[GTT25Property]
			public byte Protected{
				get{ return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected).Value; }
				set{ _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value); }
			}
			[GTT25Property]
			public ushort DataSource{
				get{ return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.BasePlot_DataSource).Value; }
				set{ _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.BasePlot_DataSource, value); }
			}
			[GTT25Property]
			public ushort VerticalAxis{
				get{ return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.BasePlot_VerticalAxis).Value; }
				set{ _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.BasePlot_VerticalAxis, value); }
			}
			[GTT25Property]
			public ushort HorizontalAxis{
				get{ return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.BasePlot_HorizontalAxis).Value; }
				set{ _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.BasePlot_HorizontalAxis, value); }
			}
			[GTT25Property]
			public byte R{
				get{ return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.BarPlot_R).Value; }
				set{ _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.BarPlot_R, value); }
			}
			[GTT25Property]
			public byte G{
				get{ return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.BarPlot_G).Value; }
				set{ _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.BarPlot_G, value); }
			}
			[GTT25Property]
			public byte B{
				get{ return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.BarPlot_B).Value; }
				set{ _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.BarPlot_B, value); }
			}
			[GTT25Property]
			public ushort PreferedWidth{
				get{ return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.BarPlot_PreferedWidth).Value; }
				set{ _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.BarPlot_PreferedWidth, value); }
			}
			[GTT25Property]
			public eOnOff AutoWidth{
				get{ return (eOnOff)_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.BarPlot_AutoWidth).Value; }
				set{ _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.BarPlot_AutoWidth, (byte)value); }
			}
						public delegate void OnPropertyChangeGTT25BaseObjectdelegate(object sender, RALVAVEL.ePropertyID PropertyID);
			public event OnPropertyChangeGTT25BaseObjectdelegate OnGTT25BaseObjectOnPropertyChange;
			// Helper routine to abstract away event handling
			internal void Fire_GTT25BaseObject_OnPropertyChange(object sender, RALVAVEL.ePropertyID PropertyID){
				if (OnGTT25BaseObjectOnPropertyChange != null)
					OnGTT25BaseObjectOnPropertyChange(this, PropertyID);
					
			}
			
		}  // partial class BarPlotImpl
		public class GraphChartImpl : IGTT25ObjectID, IDisposable
		{
			private Driver _Driver;
			private ushort _ObjID;
			
			public void Dispose(){
				_Driver.PurgeObject(_ObjID);
			}
			~GraphChartImpl(){
				_Driver.PurgeObject(_ObjID);
			}
			
			public GraphChartImpl(Driver Parent, ushort ObjectID, bool Create = true){
				this._Driver = Parent;
				this._ObjID = ObjectID;
				
				if (Create){
					this._Driver.gtt25.GTT25BaseObject_Create(eObjectType.GraphChart, this._ObjID);
				}
				
				_Driver.ObjectList.Add(new System.WeakReference(this));
			}
			public static implicit operator ushort(GraphChartImpl d) {
				return d._ObjID;
			}
			
			public ushort GetObjID(){
				return this._ObjID;
			}
			public eObjectType GetGTTObjectType(){
				return eObjectType.GraphChart;
			}
			
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_DestroyReturn Destroy(){
				return _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_BeginUpdateReturn BeginUpdate(){
				return _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_EndUpdateReturn EndUpdate(){
				return _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_SetPropertyU8Return SetPropertyU8(ePropertyID PropertyID, byte Value){
				return _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_GetPropertyU8Return GetPropertyU8(ePropertyID PropertyID){
				return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_SetPropertyU16Return SetPropertyU16(ePropertyID PropertyID, UInt16 Value){
				return _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID, Value);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_GetPropertyU16Return GetPropertyU16(ePropertyID PropertyID){
				return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_SetPropertyS16Return SetPropertyS16(ePropertyID PropertyID, Int16 Value){
				return _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, PropertyID, Value);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_GetPropertyS16Return GetPropertyS16(ePropertyID PropertyID){
				return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, PropertyID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_SetPropertyTextReturn SetPropertyText(ePropertyID PropertyID, string Value){
				return _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID, Value);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_GetPropertyTextReturn GetPropertyText(ePropertyID PropertyID){
				return _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_SetPropertyEvalReturn SetPropertyEval(ePropertyID PropertyID, string Value){
				return _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_DestroyAllReturn DestroyAll(){
				return _Driver.gtt25.GTT25BaseObject_DestroyAll();
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_GetObjectTypeReturn GetObjectType(){
				return _Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_AppendPropertyTextReturn AppendPropertyText(ePropertyID PropertyID, string Value){
				return _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID, PropertyID, Value);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_SetEventHandlerReturn SetEventHandler(eEventID EventID, ushort EventGraphObjectID){
				return _Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID, EventID, EventGraphObjectID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_SetPropertyFloatReturn SetPropertyFloat(ePropertyID PropertyID, float Value){
				return _Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID, PropertyID, Value);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_GetPropertyFloatReturn GetPropertyFloat(ePropertyID PropertyID){
				return _Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID, PropertyID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_SetPropertyNumberReturn SetPropertyNumber(ePropertyID PropertyID, Number Value){
				return _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, PropertyID, Value);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_GetPropertyNumberReturn GetPropertyNumber(ePropertyID PropertyID){
				return _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID, PropertyID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_ProcessChangesReturn ProcessChanges(){
				return _Driver.gtt25.GTT25BaseObject_ProcessChanges();
			}
						[GTT25Method]
			public gtt25Group.GTT25BaseObject_LinkReturn Link(ePropertyID PropertyID, ushort TargetObjectID, ushort TargetPropertyID){
				return _Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID);
			}
						[GTT25Method]
			public gtt25Group.GTT25VisualObject_InvalidateReturn Invalidate(){
				return _Driver.gtt25.GTT25VisualObject_Invalidate(_ObjID);
			}
			[GTT25Method]
			public gtt25Group.GTT25VisualObject_AddDependencyReturn AddDependency(ushort TargetObjectID, ePropertyID PropertyID){
				return _Driver.gtt25.GTT25VisualObject_AddDependency(_ObjID, TargetObjectID, PropertyID);
			}
			[GTT25Method]
			public gtt25Group.GTT25VisualObject_SetFocusReturn SetFocus(){
				return _Driver.gtt25.GTT25VisualObject_SetFocus(_ObjID);
			}
			[GTT25Method]
			public gtt25Group.GTT25VisualObject_NextFocusReturn NextFocus(){
				return _Driver.gtt25.GTT25VisualObject_NextFocus(_ObjID);
			}
			[GTT25Method]
			public gtt25Group.GTT25VisualObject_PrevFocusReturn PrevFocus(){
				return _Driver.gtt25.GTT25VisualObject_PrevFocus(_ObjID);
			}
			[GTT25Method]
			public gtt25Group.GTT25VisualObject_GlobalNextFocusReturn GlobalNextFocus(){
				return _Driver.gtt25.GTT25VisualObject_GlobalNextFocus();
			}
			[GTT25Method]
			public gtt25Group.GTT25VisualObject_GlobalPrevFocusReturn GlobalPrevFocus(){
				return _Driver.gtt25.GTT25VisualObject_GlobalPrevFocus();
			}
			[GTT25Method]
			public gtt25Group.GTT25VisualObject_AddObjectDependencyReturn AddObjectDependency(ushort TargetObjectID){
				return _Driver.gtt25.GTT25VisualObject_AddObjectDependency(_ObjID, TargetObjectID);
			}
						[GTT25Property]
			public byte Protected{
				get{ return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected).Value; }
				set{ _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value); }
			}
			[GTT25Property]
			public byte Invalidated{
				get{ return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_Invalidated).Value; }
				set{ _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_Invalidated, value); }
			}
			[GTT25Property]
			public Int16 Left{
				get{ return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, ePropertyID.GTT25VisualObject_Left).Value; }
				set{ _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.GTT25VisualObject_Left, value); }
			}
			[GTT25Property]
			public Int16 Top{
				get{ return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, ePropertyID.GTT25VisualObject_Top).Value; }
				set{ _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.GTT25VisualObject_Top, value); }
			}
			[GTT25Property]
			public UInt16 Width{
				get{ return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.GTT25VisualObject_Width).Value; }
				set{ _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.GTT25VisualObject_Width, value); }
			}
			[GTT25Property]
			public UInt16 Height{
				get{ return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.GTT25VisualObject_Height).Value; }
				set{ _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.GTT25VisualObject_Height, value); }
			}
			[GTT25Property]
			public byte CanFocus{
				get{ return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_CanFocus).Value; }
				set{ _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_CanFocus, value); }
			}
			[GTT25Property]
			public byte HasFocus{
				get{ return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_HasFocus).Value; }
				set{ _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_HasFocus, value); }
			}
			[GTT25Property]
			public eOnOff Enabled{
				get{ return (eOnOff)_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_Enabled).Value; }
				set{ _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_Enabled, (byte)value); }
			}
			[GTT25Property]
			public UInt16 ChildListObject{
				get{ return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.GraphChart_ChildListObject).Value; }
				set{ _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.GraphChart_ChildListObject, value); }
			}
			[GTT25Property]
			public byte BackgroundR{
				get{ return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GraphChart_BackgroundR).Value; }
				set{ _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GraphChart_BackgroundR, value); }
			}
			[GTT25Property]
			public byte BackgroundG{
				get{ return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GraphChart_BackgroundG).Value; }
				set{ _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GraphChart_BackgroundG, value); }
			}
			[GTT25Property]
			public byte BackgroundB{
				get{ return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GraphChart_BackgroundB).Value; }
				set{ _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GraphChart_BackgroundB, value); }
			}
			[GTT25Property]
			public UInt16 BackgroundBitmap{
				get{ return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.GraphChart_BackgroundBitmap).Value; }
				set{ _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.GraphChart_BackgroundBitmap, value); }
			}
						public delegate void OnPropertyChangeGTT25BaseObjectdelegate(object sender, RALVAVEL.ePropertyID PropertyID);
			public event OnPropertyChangeGTT25BaseObjectdelegate OnGTT25BaseObjectOnPropertyChange;
			// Helper routine to abstract away event handling
			internal void Fire_GTT25BaseObject_OnPropertyChange(object sender, RALVAVEL.ePropertyID PropertyID){
				if (OnGTT25BaseObjectOnPropertyChange != null)
					OnGTT25BaseObjectOnPropertyChange(this, PropertyID);
					
			}
			
			public delegate void OnKeyGTT25VisualObjectdelegate(object sender, byte Row, byte Col, byte ScanCode, byte Down);
			public event OnKeyGTT25VisualObjectdelegate OnGTT25VisualObjectOnKey;
			// Helper routine to abstract away event handling
			internal void Fire_GTT25VisualObject_OnKey(object sender, byte Row, byte Col, byte ScanCode, byte Down){
				if (OnGTT25VisualObjectOnKey != null)
					OnGTT25VisualObjectOnKey(this, Row, Col, ScanCode, Down);
					
			}
			
		}  // class GraphChartImpl
		public partial class VisualBitmapImpl : IGTT25ObjectID, IDisposable
		{
			private Driver _Driver;
			private ushort _ObjID;
			
			public void Dispose(){
				_Driver.PurgeObject(_ObjID);
			}
			~VisualBitmapImpl(){
				_Driver.PurgeObject(_ObjID);
			}
			
			public VisualBitmapImpl(Driver Parent, ushort ObjectID, bool Create = true){
				this._Driver = Parent;
				this._ObjID = ObjectID;
				
				if (Create){
					this._Driver.gtt25.GTT25BaseObject_Create(eObjectType.VisualBitmap, this._ObjID);
				}
				
				_Driver.ObjectList.Add(new System.WeakReference(this));
			}
			public static implicit operator ushort(VisualBitmapImpl d) {
				return d._ObjID;
			}
			
			public ushort GetObjID(){
				return this._ObjID;
			}
			public eObjectType GetGTTObjectType(){
				return eObjectType.VisualBitmap;
			}
			
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_DestroyReturn Destroy(){
				return _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_BeginUpdateReturn BeginUpdate(){
				return _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_EndUpdateReturn EndUpdate(){
				return _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_SetPropertyU8Return SetPropertyU8(ePropertyID PropertyID, byte Value){
				return _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_GetPropertyU8Return GetPropertyU8(ePropertyID PropertyID){
				return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_SetPropertyU16Return SetPropertyU16(ePropertyID PropertyID, UInt16 Value){
				return _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID, Value);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_GetPropertyU16Return GetPropertyU16(ePropertyID PropertyID){
				return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_SetPropertyS16Return SetPropertyS16(ePropertyID PropertyID, Int16 Value){
				return _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, PropertyID, Value);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_GetPropertyS16Return GetPropertyS16(ePropertyID PropertyID){
				return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, PropertyID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_SetPropertyTextReturn SetPropertyText(ePropertyID PropertyID, string Value){
				return _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID, Value);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_GetPropertyTextReturn GetPropertyText(ePropertyID PropertyID){
				return _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_SetPropertyEvalReturn SetPropertyEval(ePropertyID PropertyID, string Value){
				return _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_DestroyAllReturn DestroyAll(){
				return _Driver.gtt25.GTT25BaseObject_DestroyAll();
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_GetObjectTypeReturn GetObjectType(){
				return _Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_AppendPropertyTextReturn AppendPropertyText(ePropertyID PropertyID, string Value){
				return _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID, PropertyID, Value);
			}
			[GTT25Method]
			public gtt25Group.GTT25BaseObject_SetEventHandlerReturn SetEventHandler(eEventID EventID, ushort EventGraphObjectID){
				return _Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID, EventID, EventGraphObjectID);
			}
			
		}  // partial class VisualBitmapImpl

	}
}
