/*
 * Each public method of the nested gtt25ScriptGroup turns one command call into a script
 * statement. It builds a template shaped like a call to the command, with placeholders for its
 * arguments, and hands the template and the arguments to _Parent.sw.WriteLine while holding a lock
 * on the group instance. Integer arguments are placed as numbers, enum arguments go through
 * ToString with commas replaced by '|', and string arguments sit between double quotes. The Label_
 * and Slider_ setters, and Condition_setValue, also carry a fixed number pair between the object
 * ID and the value. No method keeps state or returns a result, so statements reach _Parent.sw in
 * the order the methods are called.
 */
using System;
using System.IO;

namespace RALVAVEL.Script
{
    public partial class ScriptWriter
    {
        public partial class gtt25ScriptGroup
        {
            #region Signals
            #endregion
            
            #region Commands
            // Trigger_SetPropertyEval
            public void Trigger_SetPropertyEval(ushort ObjectID, ushort ConditionId, byte ConditionTrue, ushort TargetObject, ePropertyID TargetProperty, string Value)
            {
                // The lock is taken on this group instance, so two threads calling methods of the
                // same instance cannot interleave their WriteLine calls. Calls made through a
                // different instance are not ordered by this lock.
                lock (this)
                {
                    // Placeholders {0} to {3} take the numbers as they are, and {4} takes the
                    // property enum's ToString text with commas turned into '|'. Value goes into
                    // {5} between double quotes, with no escaping. Example: ObjectID 5,
                    // ConditionId 2, ConditionTrue 1, TargetObject 7 and Value "x+1" fill the
                    // template to Trigger_SetPropertyEval(5,2,1,7,<property name>,"x+1");
                    _Parent.sw.WriteLine("Trigger_SetPropertyEval({0},{1},{2},{3},{4},\"{5}\");", ObjectID, ConditionId, ConditionTrue, TargetObject, TargetProperty.ToString().Replace(",", "|"), Value);
                }
            }
            // Condition_CreatePropertyU8
            public void Condition_CreatePropertyU8(ushort ObjectID, ushort TargetObject, ePropertyID TargetProperty, eComparison Comparison, byte CompareValue)
            {
                // Every command in this group holds the same lock while the template and its
                // arguments are handed over in a single WriteLine call.
                lock (this)
                {
                    // Both enums go through ToString and then Replace. If a value prints as
                    // several names joined by ", ", as a flags combination does, each comma
                    // becomes '|' so the names stay a single argument. The space after each comma
                    // remains, so "A, B" becomes "A| B".
                    _Parent.sw.WriteLine("Condition_CreatePropertyU8({0},{1},{2},{3},{4});", ObjectID, TargetObject, TargetProperty.ToString().Replace(",", "|"), Comparison.ToString().Replace(",", "|"), CompareValue);
                }
            }
            // Condition_CreatePropertyU16
            public void Condition_CreatePropertyU16(ushort ObjectID, ushort TargetObject, ePropertyID TargetProperty, eComparison Comparison, ushort CompareValue)
            {
                lock (this)
                {
                    // Differs from the U8 form only in the command name and in CompareValue being
                    // a ushort. Values from 256 up to 65535 can therefore be written, and 1000
                    // appears as 1000.
                    _Parent.sw.WriteLine("Condition_CreatePropertyU16({0},{1},{2},{3},{4});", ObjectID, TargetObject, TargetProperty.ToString().Replace(",", "|"), Comparison.ToString().Replace(",", "|"), CompareValue);
                }
            }
            // Condition_CreateLogical
            public void Condition_CreateLogical(ushort ObjectID, ushort ConditionA, ushort ConditionB, eLogicalComparison Comparison)
            {
                lock (this)
                {
                    // ConditionA and ConditionB are written as plain numbers, and only the
                    // comparison enum passes through the comma replacement. Example: ObjectID 4,
                    // ConditionA 1 and ConditionB 2 give Condition_CreateLogical(4,1,2,<comparison
                    // name>);
                    _Parent.sw.WriteLine("Condition_CreateLogical({0},{1},{2},{3});", ObjectID, ConditionA, ConditionB, Comparison.ToString().Replace(",", "|"));
                }
            }
            // Condition_setValue
            public void Condition_setValue(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    // Unlike the Condition_Create commands, this setter writes the fixed pair "8
                    // 0" between the object ID and the value. The pair is template text, not an
                    // argument, so Condition_setValue(3, 1) yields Condition_setValue(3,8 0,1);
                    _Parent.sw.WriteLine("Condition_setValue({0},8 0,{1});", ObjectID, Value);
                }
            }
            // Label_setBackgroundR
            public void Label_setBackgroundR(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    // Every Label_ setter has this shape: the object ID, then a fixed pair whose
                    // first number is 9 and whose second number differs per setter, then the
                    // value. When a setter is added or copied, its pair must change as well, or
                    // two setters would write identical statements.
                    _Parent.sw.WriteLine("Label_setBackgroundR({0},9 0,{1});", ObjectID, Value);
                }
            }
            // Label_setBackgroundG
            public void Label_setBackgroundG(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    // Only the command name and the pair's second number, 1, set this apart from
                    // the R and B setters.
                    _Parent.sw.WriteLine("Label_setBackgroundG({0},9 1,{1});", ObjectID, Value);
                }
            }
            // Label_setBackgroundB
            public void Label_setBackgroundB(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    // The R, G and B channels are separate commands, each taking a byte, so a full
                    // colour change takes three calls. The lock is held only for one call at a
                    // time, so another thread's statement can land between them.
                    _Parent.sw.WriteLine("Label_setBackgroundB({0},9 2,{1});", ObjectID, Value);
                }
            }
            // Label_setForegroundR
            public void Label_setForegroundR(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    // The foreground channels follow the background ones, with pair second numbers
                    // 3 to 5.
                    _Parent.sw.WriteLine("Label_setForegroundR({0},9 3,{1});", ObjectID, Value);
                }
            }
            // Label_setForegroundG
            public void Label_setForegroundG(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("Label_setForegroundG({0},9 4,{1});", ObjectID, Value);
                }
            }
            // Label_setForegroundB
            public void Label_setForegroundB(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("Label_setForegroundB({0},9 5,{1});", ObjectID, Value);
                }
            }
            // Label_setText
            public void Label_setText(ushort ObjectID, string Value)
            {
                lock (this)
                {
                    // Value is the only quoted Label_ argument and is written exactly as given. No
                    // character in it is escaped, so text holding a double quote or a line break
                    // reaches the statement unaltered.
                    _Parent.sw.WriteLine("Label_setText({0},9 6,\"{1}\");", ObjectID, Value);
                }
            }
            // Label_setFontObject
            public void Label_setFontObject(ushort ObjectID, ushort Value)
            {
                lock (this)
                {
                    // Value is a ushort here and is written as a bare number, such as 12, rather
                    // than quoted.
                    _Parent.sw.WriteLine("Label_setFontObject({0},9 7,{1});", ObjectID, Value);
                }
            }
            // Label_setHAlign
            public void Label_setHAlign(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("Label_setHAlign({0},9 8,{1});", ObjectID, Value);
                }
            }
            // Label_setVAlign
            public void Label_setVAlign(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    // Alignment takes a byte, as in Label_setHAlign, so it is written as a number
                    // and not as a name.
                    _Parent.sw.WriteLine("Label_setVAlign({0},9 9,{1});", ObjectID, Value);
                }
            }
            // Label_setFontSize
            public void Label_setFontSize(ushort ObjectID, ushort Value)
            {
                lock (this)
                {
                    // FontSize is a ushort in this setter, while Font_Cache and Font_ClearCache
                    // take a byte size. Values above 255 can therefore be written here but not
                    // there.
                    _Parent.sw.WriteLine("Label_setFontSize({0},9 10,{1});", ObjectID, Value);
                }
            }
            // Label_setObjID_Background
            public void Label_setObjID_Background(ushort ObjectID, ushort Value)
            {
                lock (this)
                {
                    // The ushort is written bare, and 0 is written as 0 like any other number,
                    // with no check on it.
                    _Parent.sw.WriteLine("Label_setObjID_Background({0},9 11,{1});", ObjectID, Value);
                }
            }
            // Label_setGrayscale
            public void Label_setGrayscale(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    // A byte Value is written in decimal form, from 0 to 255.
                    _Parent.sw.WriteLine("Label_setGrayscale({0},9 12,{1});", ObjectID, Value);
                }
            }
            // Slider_setBackgroundR
            public void Slider_setBackgroundR(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    // The Slider_ setters use the same shape as the Label_ ones, with 10 as the
                    // pair's first number. The second number runs from 0 for this setter up to 36
                    // for Slider_setObjID_BitmapMask.
                    _Parent.sw.WriteLine("Slider_setBackgroundR({0},10 0,{1});", ObjectID, Value);
                }
            }
            // Slider_setBackgroundG
            public void Slider_setBackgroundG(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("Slider_setBackgroundG({0},10 1,{1});", ObjectID, Value);
                }
            }
            // Slider_setBackgroundB
            public void Slider_setBackgroundB(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("Slider_setBackgroundB({0},10 2,{1});", ObjectID, Value);
                }
            }
            // Slider_setForegroundR
            public void Slider_setForegroundR(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("Slider_setForegroundR({0},10 3,{1});", ObjectID, Value);
                }
            }
            // Slider_setForegroundG
            public void Slider_setForegroundG(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("Slider_setForegroundG({0},10 4,{1});", ObjectID, Value);
                }
            }
            // Slider_setForegroundB
            public void Slider_setForegroundB(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("Slider_setForegroundB({0},10 5,{1});", ObjectID, Value);
                }
            }
            // Slider_setMinimum
            public void Slider_setMinimum(ushort ObjectID, short Value)
            {
                lock (this)
                {
                    // Minimum, maximum, value and offset take a short, the only signed parameters
                    // here. Their range is -32768 to 32767, and a negative number keeps its sign:
                    // -100 fills the template to Slider_setMinimum(<id>,10 6,-100);
                    _Parent.sw.WriteLine("Slider_setMinimum({0},10 6,{1});", ObjectID, Value);
                }
            }
            // Slider_setMaximum
            public void Slider_setMaximum(ushort ObjectID, short Value)
            {
                lock (this)
                {
                    // Nothing here compares the maximum with the minimum or checks the value
                    // against them, so each call writes its own number on its own.
                    _Parent.sw.WriteLine("Slider_setMaximum({0},10 7,{1});", ObjectID, Value);
                }
            }
            // Slider_setValue
            public void Slider_setValue(ushort ObjectID, short Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("Slider_setValue({0},10 8,{1});", ObjectID, Value);
                }
            }
            // Slider_setLabelText
            public void Slider_setLabelText(ushort ObjectID, string Value)
            {
                lock (this)
                {
                    // The label text is quoted and passed through unchanged, the same way as in
                    // Label_setText.
                    _Parent.sw.WriteLine("Slider_setLabelText({0},10 9,\"{1}\");", ObjectID, Value);
                }
            }
            // Slider_setLabelFontObject
            public void Slider_setLabelFontObject(ushort ObjectID, ushort Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("Slider_setLabelFontObject({0},10 10,{1});", ObjectID, Value);
                }
            }
            // Slider_setLabelR
            public void Slider_setLabelR(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("Slider_setLabelR({0},10 11,{1});", ObjectID, Value);
                }
            }
            // Slider_setLabelG
            public void Slider_setLabelG(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    // The slider's label colour is separate from its foreground and background
                    // channels and uses pair numbers 11 to 13.
                    _Parent.sw.WriteLine("Slider_setLabelG({0},10 12,{1});", ObjectID, Value);
                }
            }
            // Slider_setLabelB
            public void Slider_setLabelB(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("Slider_setLabelB({0},10 13,{1});", ObjectID, Value);
                }
            }
            // Slider_setStyle
            public void Slider_setStyle(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("Slider_setStyle({0},10 14,{1});", ObjectID, Value);
                }
            }
            // Slider_setObjID_NineForeGround
            public void Slider_setObjID_NineForeGround(ushort ObjectID, ushort Value)
            {
                lock (this)
                {
                    // The ObjID setters pass a ushort written as a plain number. Nothing here
                    // checks it against IDs passed to other commands of this group.
                    _Parent.sw.WriteLine("Slider_setObjID_NineForeGround({0},10 15,{1});", ObjectID, Value);
                }
            }
            // Slider_setObjID_NineBackGround
            public void Slider_setObjID_NineBackGround(ushort ObjectID, ushort Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("Slider_setObjID_NineBackGround({0},10 16,{1});", ObjectID, Value);
                }
            }
            // Slider_setObjID_NineButton
            public void Slider_setObjID_NineButton(ushort ObjectID, ushort Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("Slider_setObjID_NineButton({0},10 17,{1});", ObjectID, Value);
                }
            }
            // Slider_setButtonWidth
            public void Slider_setButtonWidth(ushort ObjectID, ushort Value)
            {
                lock (this)
                {
                    // Button width and height are separate ushort commands, each from 0 to 65535.
                    _Parent.sw.WriteLine("Slider_setButtonWidth({0},10 18,{1});", ObjectID, Value);
                }
            }
            // Slider_setButtonHeight
            public void Slider_setButtonHeight(ushort ObjectID, ushort Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("Slider_setButtonHeight({0},10 19,{1});", ObjectID, Value);
                }
            }
            // Slider_setEnableTouch
            public void Slider_setEnableTouch(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    // This setter takes a byte, so any value from 0 to 255 is written as given. No
                    // narrowing to two states happens here.
                    _Parent.sw.WriteLine("Slider_setEnableTouch({0},10 20,{1});", ObjectID, Value);
                }
            }
            // Slider_setDirection
            public void Slider_setDirection(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("Slider_setDirection({0},10 21,{1});", ObjectID, Value);
                }
            }
            // Slider_setTrackSize
            public void Slider_setTrackSize(ushort ObjectID, ushort Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("Slider_setTrackSize({0},10 22,{1});", ObjectID, Value);
                }
            }
            // Slider_setObjID_Background
            public void Slider_setObjID_Background(ushort ObjectID, ushort Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("Slider_setObjID_Background({0},10 23,{1});", ObjectID, Value);
                }
            }
            // Slider_setObjID_BitmapForeGround
            public void Slider_setObjID_BitmapForeGround(ushort ObjectID, ushort Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("Slider_setObjID_BitmapForeGround({0},10 24,{1});", ObjectID, Value);
                }
            }
            // Slider_setObjID_BitmapBackGround
            public void Slider_setObjID_BitmapBackGround(ushort ObjectID, ushort Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("Slider_setObjID_BitmapBackGround({0},10 25,{1});", ObjectID, Value);
                }
            }
            // Slider_setObjID_BitmapButton
            public void Slider_setObjID_BitmapButton(ushort ObjectID, ushort Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("Slider_setObjID_BitmapButton({0},10 26,{1});", ObjectID, Value);
                }
            }
            // Slider_setButtonR
            public void Slider_setButtonR(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("Slider_setButtonR({0},10 27,{1});", ObjectID, Value);
                }
            }
            // Slider_setButtonG
            public void Slider_setButtonG(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    // The button colour channels use pair numbers 27 to 29, each taking a byte.
                    _Parent.sw.WriteLine("Slider_setButtonG({0},10 28,{1});", ObjectID, Value);
                }
            }
            // Slider_setButtonB
            public void Slider_setButtonB(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("Slider_setButtonB({0},10 29,{1});", ObjectID, Value);
                }
            }
            // Slider_setDrawButton
            public void Slider_setDrawButton(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("Slider_setDrawButton({0},10 30,{1});", ObjectID, Value);
                }
            }
            // Slider_setPadButton
            public void Slider_setPadButton(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("Slider_setPadButton({0},10 31,{1});", ObjectID, Value);
                }
            }
            // Slider_setLabelFontSize
            public void Slider_setLabelFontSize(ushort ObjectID, ushort Value)
            {
                lock (this)
                {
                    // The slider label font size is a ushort, like Label_setFontSize and unlike
                    // the byte size in Font_Cache.
                    _Parent.sw.WriteLine("Slider_setLabelFontSize({0},10 32,{1});", ObjectID, Value);
                }
            }
            // Slider_setLabelOnButton
            public void Slider_setLabelOnButton(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("Slider_setLabelOnButton({0},10 33,{1});", ObjectID, Value);
                }
            }
            // Slider_setOrigin
            public void Slider_setOrigin(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("Slider_setOrigin({0},10 34,{1});", ObjectID, Value);
                }
            }
            // Slider_setOffset
            public void Slider_setOffset(ushort ObjectID, short Value)
            {
                lock (this)
                {
                    // Offset is signed like the range setters, so -5 is written as -5.
                    _Parent.sw.WriteLine("Slider_setOffset({0},10 35,{1});", ObjectID, Value);
                }
            }
            // Slider_setObjID_BitmapMask
            public void Slider_setObjID_BitmapMask(ushort ObjectID, ushort Value)
            {
                lock (this)
                {
                    // This is the last Slider_ setter, with pair second number 36.
                    _Parent.sw.WriteLine("Slider_setObjID_BitmapMask({0},10 36,{1});", ObjectID, Value);
                }
            }
            // DataBinding_SetupBinding
            public void DataBinding_SetupBinding(ushort ObjectID, ushort SourceObjectID, ePropertyID SourcePropertyID, ushort TargetObjectID, ePropertyID TargetPropertyID)
            {
                lock (this)
                {
                    // Both property enums get the comma replacement, and the two object IDs are
                    // numbers. Example: ObjectID 20, SourceObjectID 3 and TargetObjectID 4 fill
                    // the template to DataBinding_SetupBinding(20,3,<source name>,4,<target
                    // name>);
                    _Parent.sw.WriteLine("DataBinding_SetupBinding({0},{1},{2},{3},{4});", ObjectID, SourceObjectID, SourcePropertyID.ToString().Replace(",", "|"), TargetObjectID, TargetPropertyID.ToString().Replace(",", "|"));
                }
            }
            // DataBinding_SetupEvalBinding
            public void DataBinding_SetupEvalBinding(ushort ObjectID, ushort SourceObjectID, ePropertyID SourcePropertyID, ushort TargetObjectID, ePropertyID TargetPropertyID, string Equation)
            {
                lock (this)
                {
                    // Same as DataBinding_SetupBinding, plus Equation written last between double
                    // quotes with no escaping. The equation text must not itself hold a double
                    // quote if the statement is to keep its call shape.
                    _Parent.sw.WriteLine("DataBinding_SetupEvalBinding({0},{1},{2},{3},{4},\"{5}\");", ObjectID, SourceObjectID, SourcePropertyID.ToString().Replace(",", "|"), TargetObjectID, TargetPropertyID.ToString().Replace(",", "|"), Equation);
                }
            }
            // NineSlice_Load
            public void NineSlice_Load(ushort ObjectID, string Path)
            {
                lock (this)
                {
                    // Path is quoted as given, and backslashes are neither doubled nor changed, so
                    // a path like C:\img\a.png appears in the statement character for character.
                    _Parent.sw.WriteLine("NineSlice_Load({0},\"{1}\");", ObjectID, Path);
                }
            }
            // Bitmap_Load
            public void Bitmap_Load(ushort ObjectID, string Path)
            {
                lock (this)
                {
                    // Has the same shape as NineSlice_Load and differs only in the command name.
                    _Parent.sw.WriteLine("Bitmap_Load({0},\"{1}\");", ObjectID, Path);
                }
            }
            // Bitmap_Capture
            public void Bitmap_Capture(ushort ObjectID, ushort Left, ushort Top, ushort Width, ushort Height)
            {
                lock (this)
                {
                    // The four geometry values are ushort and are written in the order Left, Top,
                    // Width, Height. For example, 10, 20, 100 and 50 give
                    // Bitmap_Capture(<id>,10,20,100,50); and a zero width or height is written as
                    // 0 with no check.
                    _Parent.sw.WriteLine("Bitmap_Capture({0},{1},{2},{3},{4});", ObjectID, Left, Top, Width, Height);
                }
            }
            // Font_Load
            public void Font_Load(ushort ObjectID, string Path)
            {
                lock (this)
                {
                    // Same shape as Bitmap_Load and NineSlice_Load: the ID first, then the quoted
                    // path.
                    _Parent.sw.WriteLine("Font_Load({0},\"{1}\");", ObjectID, Path);
                }
            }
            // Font_Cache
            public void Font_Cache(ushort ObjectID, byte FontSize, eOnOff GreyScale, string Text)
            {
                lock (this)
                {
                    // GreyScale appears as its enum ToString text with commas replaced by '|',
                    // while FontSize is a byte from 0 to 255. Text goes last, in quotes and
                    // unescaped.
                    _Parent.sw.WriteLine("Font_Cache({0},{1},{2},\"{3}\");", ObjectID, FontSize, GreyScale.ToString().Replace(",", "|"), Text);
                }
            }
            // Font_ClearCache
            public void Font_ClearCache(ushort ObjectID, byte FontSize)
            {
                lock (this)
                {
                    // Writes the same first two arguments as Font_Cache, the object ID and the
                    // byte font size, but no greyscale value or text.
                    _Parent.sw.WriteLine("Font_ClearCache({0},{1});", ObjectID, FontSize);
                }
            }
            // Font_ClearCacheAll
            public void Font_ClearCacheAll()
            {
                lock (this)
                {
                    // The template has no placeholders, yet it still takes the same lock, so it
                    // cannot land inside a statement another thread is writing through this group
                    // instance.
                    _Parent.sw.WriteLine("Font_ClearCacheAll();");
                }
            }
            #endregion
            #region Responses
            #endregion
        }
    }

}
