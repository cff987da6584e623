/*
 * Turns typed method calls into lines of script text. Each method writes exactly one line to the
 * parent writer's `sw`, in the form `Name(args);`. Most setters place a fixed literal pair, such
 * as `3 12`, between the object id and the value. The `StoryBoard` and `Trigger` methods instead
 * write positional argument lists, with enum names rendered as text. Every method locks on this
 * group instance, so concurrent calls through one instance never split a line. The order of lines
 * in the output is the order in which callers make these calls.
 */
using System;

namespace RALVAVEL.Script
{
    public partial class ScriptWriter
    {
        public partial class gtt25ScriptGroup
        {
            /// <summary>
            /// Writes `ObjectID` as the first argument, the literal text `2 5` unchanged as the
            /// second, and `Value` as the third. A byte prints in decimal from 0 to 255, so id 12
            /// with value 1 becomes `GTT25VisualObject_setCanFocus(12,2 5,1);`.
            /// </summary>
            public void GTT25VisualObject_setCanFocus(ushort ObjectID, byte Value)
            {
                // Locking on this group instance means calls made on other threads through the
                // same instance finish their whole line before the next one starts, so arguments
                // from two calls never mix on one line.
                lock (this)
                {
                    // `WriteLine` ends the text with the writer's newline, so each call produces
                    // exactly one script statement per line.
                    _Parent.sw.WriteLine("GTT25VisualObject_setCanFocus({0},2 5,{1});",ObjectID,Value);
                }
            }

            /// <summary>
            /// Same three-part layout as the `setCanFocus` method above, with the literal `2 6` in
            /// the middle position.
            /// </summary>
            public void GTT25VisualObject_setHasFocus(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("GTT25VisualObject_setHasFocus({0},2 6,{1});",ObjectID,Value);
                }
            }

            /// <summary>
            /// Same layout, with the literal `2 7` in the middle position.
            /// </summary>
            public void GTT25VisualObject_setEnabled(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("GTT25VisualObject_setEnabled({0},2 7,{1});",ObjectID,Value);
                }
            }

            /// <summary>
            /// Gauge setters typed `short` accept negative input, which prints with a leading minus
            /// sign. For example, id 7 with -90 gives `GTT25Gauge_setMinValue(7,3 0,-90);`.
            /// </summary>
            public void GTT25Gauge_setMinValue(ushort ObjectID, short Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("GTT25Gauge_setMinValue({0},3 0,{1});",ObjectID,Value);
                }
            }

            /// <summary>
            /// No check ties this value to the one written by `setMinValue`. Each setter emits its
            /// own line independently.
            /// </summary>
            public void GTT25Gauge_setMaxValue(ushort ObjectID, short Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("GTT25Gauge_setMaxValue({0},3 1,{1});",ObjectID,Value);
                }
            }

            /// <summary>
            /// The value is written as given, even if it falls outside earlier min or max lines.
            /// Any limiting is left to whatever reads the script.
            /// </summary>
            public void GTT25Gauge_setValue(ushort ObjectID, short Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("GTT25Gauge_setValue({0},3 2,{1});",ObjectID,Value);
                }
            }

            /// <summary>
            /// Angles are `short`, so any value from -32768 to 32767 prints unchanged, with no
            /// wrapping to a circle.
            /// </summary>
            public void GTT25Gauge_setStartAngle(ushort ObjectID, short Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("GTT25Gauge_setStartAngle({0},3 3,{1});",ObjectID,Value);
                }
            }

            public void GTT25Gauge_setEndAngle(ushort ObjectID, short Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("GTT25Gauge_setEndAngle({0},3 4,{1});",ObjectID,Value);
                }
            }

            /// <summary>
            /// The needle colour is split into three separate calls for R, G and B. Each one writes
            /// its own line, so a full colour change takes three lines in call order.
            /// </summary>
            public void GTT25Gauge_setNeedleColorR(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("GTT25Gauge_setNeedleColorR({0},3 5,{1});",ObjectID,Value);
                }
            }

            public void GTT25Gauge_setNeedleColorG(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("GTT25Gauge_setNeedleColorG({0},3 6,{1});",ObjectID,Value);
                }
            }

            public void GTT25Gauge_setNeedleColorB(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("GTT25Gauge_setNeedleColorB({0},3 7,{1});",ObjectID,Value);
                }
            }

            public void GTT25Gauge_setBackgroundR(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("GTT25Gauge_setBackgroundR({0},3 8,{1});",ObjectID,Value);
                }
            }

            public void GTT25Gauge_setBackgroundG(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("GTT25Gauge_setBackgroundG({0},3 9,{1});",ObjectID,Value);
                }
            }

            /// <summary>
            /// The middle literal can have two digits, as in `3 10`. It is still copied verbatim,
            /// so the line reads `GTT25Gauge_setBackgroundB(id,3 10,value);`.
            /// </summary>
            public void GTT25Gauge_setBackgroundB(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("GTT25Gauge_setBackgroundB({0},3 10,{1});",ObjectID,Value);
                }
            }

            public void GTT25Gauge_setNeedleWidth(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("GTT25Gauge_setNeedleWidth({0},3 11,{1});",ObjectID,Value);
                }
            }

            /// <summary>
            /// String setters wrap `{1}` in double quotes. The text goes between them exactly as
            /// passed.
            /// </summary>
            public void GTT25Gauge_setBackgroundImage(ushort ObjectID, string Value)
            {
                lock (this)
                {
                    // The escaped quotes in the format string surround the value. For example, id
                    // 3 with `bg` yields `GTT25Gauge_setBackgroundImage(3,3 12,"bg");`.
                    _Parent.sw.WriteLine("GTT25Gauge_setBackgroundImage({0},3 12,\"{1}\");",ObjectID,Value);
                }
            }

            /// <summary>
            /// A `ushort` value prints from 0 to 65535 in decimal.
            /// </summary>
            public void GTT25Gauge_setAnimationSpeed(ushort ObjectID, ushort Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("GTT25Gauge_setAnimationSpeed({0},3 13,{1});",ObjectID,Value);
                }
            }

            public void GTT25Gauge_setBaseRadius(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("GTT25Gauge_setBaseRadius({0},3 14,{1});",ObjectID,Value);
                }
            }

            /// <summary>
            /// The value here is another object's id, written as a plain number. No lookup or
            /// validation of that id happens in this method.
            /// </summary>
            public void GTT25Gauge_setLabelFontObject(ushort ObjectID, ushort Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("GTT25Gauge_setLabelFontObject({0},3 15,{1});",ObjectID,Value);
                }
            }

            public void GTT25Gauge_setLabelR(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("GTT25Gauge_setLabelR({0},3 16,{1});",ObjectID,Value);
                }
            }

            public void GTT25Gauge_setLabelG(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("GTT25Gauge_setLabelG({0},3 17,{1});",ObjectID,Value);
                }
            }

            public void GTT25Gauge_setLabelB(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("GTT25Gauge_setLabelB({0},3 18,{1});",ObjectID,Value);
                }
            }

            /// <summary>
            /// The label text is quoted the same way as the background image name.
            /// </summary>
            public void GTT25Gauge_setLabelText(ushort ObjectID, string Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("GTT25Gauge_setLabelText({0},3 19,\"{1}\");",ObjectID,Value);
                }
            }

            /// <summary>
            /// Label position and size setters take `ushort`, so they cannot express negative
            /// offsets, unlike the `short` needle coordinates further down.
            /// </summary>
            public void GTT25Gauge_setLabelLeft(ushort ObjectID, ushort Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("GTT25Gauge_setLabelLeft({0},3 20,{1});",ObjectID,Value);
                }
            }

            public void GTT25Gauge_setLabelTop(ushort ObjectID, ushort Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("GTT25Gauge_setLabelTop({0},3 21,{1});",ObjectID,Value);
                }
            }

            public void GTT25Gauge_setLabelWidth(ushort ObjectID, ushort Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("GTT25Gauge_setLabelWidth({0},3 22,{1});",ObjectID,Value);
                }
            }

            public void GTT25Gauge_setLabelHeight(ushort ObjectID, ushort Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("GTT25Gauge_setLabelHeight({0},3 23,{1});",ObjectID,Value);
                }
            }

            /// <summary>
            /// Needle coordinates are `short`, so negative positions print with a minus sign.
            /// </summary>
            public void GTT25Gauge_setNeedleX(ushort ObjectID, short Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("GTT25Gauge_setNeedleX({0},3 24,{1});",ObjectID,Value);
                }
            }

            public void GTT25Gauge_setNeedleY(ushort ObjectID, short Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("GTT25Gauge_setNeedleY({0},3 25,{1});",ObjectID,Value);
                }
            }

            public void GTT25Gauge_setNeedleStartRadius(ushort ObjectID, short Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("GTT25Gauge_setNeedleStartRadius({0},3 27,{1});",ObjectID,Value);
                }
            }

            public void GTT25Gauge_setNeedleEndRadius(ushort ObjectID, short Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("GTT25Gauge_setNeedleEndRadius({0},3 28,{1});",ObjectID,Value);
                }
            }

            /// <summary>
            /// Location and mode are raw bytes written as numbers. No enum names are involved here.
            /// </summary>
            public void GTT25Gauge_setNeedleLocation(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("GTT25Gauge_setNeedleLocation({0},3 29,{1});",ObjectID,Value);
                }
            }

            public void GTT25Gauge_setNeedleMode(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("GTT25Gauge_setNeedleMode({0},3 30,{1});",ObjectID,Value);
                }
            }

            public void GTT25Gauge_setNeedleWidthTip(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("GTT25Gauge_setNeedleWidthTip({0},3 31,{1});",ObjectID,Value);
                }
            }

            /// <summary>
            /// Font size uses `ushort`, which allows values above 255, unlike the byte-sized needle
            /// widths.
            /// </summary>
            public void GTT25Gauge_setLabelFontSize(ushort ObjectID, ushort Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("GTT25Gauge_setLabelFontSize({0},3 32,{1});",ObjectID,Value);
                }
            }

            /// <summary>
            /// `StrokePad` actions write only the object id, with no middle literal and no value.
            /// </summary>
            public void StrokePad_Clear(ushort ObjectID)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("StrokePad_Clear({0});",ObjectID);
                }
            }

            /// <summary>
            /// Only a request line is written. The method returns nothing and reads no reply, so
            /// any count comes from whatever later runs the script.
            /// </summary>
            public void StrokePad_GetStrokeCount(ushort ObjectID)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("StrokePad_GetStrokeCount({0});",ObjectID);
                }
            }

            /// <summary>
            /// `StrokeID` is a `uint`, so the second argument can print up to 4294967295.
            /// </summary>
            public void StrokePad_GetStroke(ushort ObjectID, uint StrokeID)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("StrokePad_GetStroke({0},{1});",ObjectID,StrokeID);
                }
            }

            /// <summary>
            /// `StrokePad` colour setters follow the gauge pattern, using middle literals starting
            /// at `4 0`.
            /// </summary>
            public void StrokePad_setStrokeColorR(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("StrokePad_setStrokeColorR({0},4 0,{1});",ObjectID,Value);
                }
            }

            public void StrokePad_setStrokeColorG(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("StrokePad_setStrokeColorG({0},4 1,{1});",ObjectID,Value);
                }
            }

            public void StrokePad_setStrokeColorB(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("StrokePad_setStrokeColorB({0},4 2,{1});",ObjectID,Value);
                }
            }

            /// <summary>
            /// These set a colour distinct from the stroke colour above, with their own literals `4
            /// 3` to `4 5`.
            /// </summary>
            public void StrokePad_setColorR(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("StrokePad_setColorR({0},4 3,{1});",ObjectID,Value);
                }
            }

            public void StrokePad_setColorG(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("StrokePad_setColorG({0},4 4,{1});",ObjectID,Value);
                }
            }

            public void StrokePad_setColorB(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("StrokePad_setColorB({0},4 5,{1});",ObjectID,Value);
                }
            }

            /// <summary>
            /// The `StoryBoard` keyframe lines carry five positional values in this order:
            /// storyboard id, target object id, property name, time, and value.
            /// </summary>
            public void StoryBoard_SetValueU8(ushort ObjectID, ushort TargetObjectID, ePropertyID PropertyID, ushort Time, byte Value)
            {
                lock (this)
                {
                    // An enum's `ToString` gives its name, or a comma-separated list of names when
                    // combined flag values are present. Replacing each comma with `|` keeps that
                    // list from being read as extra arguments. For example, `A, B` becomes `A| B`,
                    // keeping its space. A value with no matching name prints as its number.
                    _Parent.sw.WriteLine("StoryBoard_SetValueU8({0},{1},{2},{3},{4});",ObjectID,TargetObjectID,PropertyID.ToString().Replace(",","|"),Time,Value);
                }
            }

            /// <summary>
            /// Same layout as `SetValueU8`, but the final value is a `ushort`.
            /// </summary>
            public void StoryBoard_SetValueU16(ushort ObjectID, ushort TargetObjectID, ePropertyID PropertyID, ushort Time, ushort Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("StoryBoard_SetValueU16({0},{1},{2},{3},{4});",ObjectID,TargetObjectID,PropertyID.ToString().Replace(",","|"),Time,Value);
                }
            }

            /// <summary>
            /// Signed variant. A negative value prints with a minus sign in the last position.
            /// </summary>
            public void StoryBoard_SetValueS16(ushort ObjectID, ushort TargetObjectID, ePropertyID PropertyID, ushort Time, short Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("StoryBoard_SetValueS16({0},{1},{2},{3},{4});",ObjectID,TargetObjectID,PropertyID.ToString().Replace(",","|"),Time,Value);
                }
            }

            /// <summary>
            /// The final value is a `uint`, printing up to 4294967295.
            /// </summary>
            public void StoryBoard_SetValueU32(ushort ObjectID, ushort TargetObjectID, ePropertyID PropertyID, ushort Time, uint Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("StoryBoard_SetValueU32({0},{1},{2},{3},{4});",ObjectID,TargetObjectID,PropertyID.ToString().Replace(",","|"),Time,Value);
                }
            }

            /// <summary>
            /// Only the storyboard id is written. Start and stop lines take effect in the order
            /// they are written relative to the keyframe lines.
            /// </summary>
            public void StoryBoard_Start(ushort ObjectID)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("StoryBoard_Start({0});",ObjectID);
                }
            }

            public void StoryBoard_Stop(ushort ObjectID)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("StoryBoard_Stop({0});",ObjectID);
                }
            }

            /// <summary>
            /// Animation lines carry seven values: storyboard id, target id, property, start time,
            /// duration, end value, and easing. Both enums are written by name.
            /// </summary>
            public void StoryBoard_AnimateValueU8(ushort ObjectID, ushort TargetObjectID, ePropertyID PropertyID, ushort Time, ushort Duration, byte Value, eEasing Easing)
            {
                lock (this)
                {
                    // `Easing` gets the same comma-to-`|` replacement as `PropertyID`, so each
                    // enum stays in a single argument slot.
                    _Parent.sw.WriteLine("StoryBoard_AnimateValueU8({0},{1},{2},{3},{4},{5},{6});",ObjectID,TargetObjectID,PropertyID.ToString().Replace(",","|"),Time,Duration,Value,Easing.ToString().Replace(",","|"));
                }
            }

            public void StoryBoard_AnimateValueS16(ushort ObjectID, ushort TargetObjectID, ePropertyID PropertyID, ushort Time, ushort Duration, short Value, eEasing Easing)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("StoryBoard_AnimateValueS16({0},{1},{2},{3},{4},{5},{6});",ObjectID,TargetObjectID,PropertyID.ToString().Replace(",","|"),Time,Duration,Value,Easing.ToString().Replace(",","|"));
                }
            }

            /// <summary>
            /// The string value is quoted like the gauge text setters, while the other four
            /// arguments are unquoted.
            /// </summary>
            public void StoryBoard_SetValueString(ushort ObjectID, ushort TargetObjectID, ePropertyID PropertyID, ushort Time, string Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("StoryBoard_SetValueString({0},{1},{2},{3},\"{4}\");",ObjectID,TargetObjectID,PropertyID.ToString().Replace(",","|"),Time,Value);
                }
            }

            /// <summary>
            /// The beep line has no target or property. It writes the storyboard id, time,
            /// frequency and duration, all as `ushort` numbers.
            /// </summary>
            public void StoryBoard_Beep(ushort ObjectID, ushort Time, ushort Frequency, ushort Duration)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("StoryBoard_Beep({0},{1},{2},{3});",ObjectID,Time,Frequency,Duration);
                }
            }

            /// <summary>
            /// Same seven-field layout as `AnimateValueU8`, with a `ushort` end value.
            /// </summary>
            public void StoryBoard_AnimateValueU16(ushort ObjectID, ushort TargetObjectID, ePropertyID PropertyID, ushort Time, ushort Duration, ushort Value, eEasing Easing)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("StoryBoard_AnimateValueU16({0},{1},{2},{3},{4},{5},{6});",ObjectID,TargetObjectID,PropertyID.ToString().Replace(",","|"),Time,Duration,Value,Easing.ToString().Replace(",","|"));
                }
            }

            /// <summary>
            /// Storyboard settings return to the middle-literal form, using `5 0` and `5 1`.
            /// </summary>
            public void StoryBoard_setDuration(ushort ObjectID, ushort Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("StoryBoard_setDuration({0},5 0,{1});",ObjectID,Value);
                }
            }

            public void StoryBoard_setLoops(ushort ObjectID, ushort Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("StoryBoard_setLoops({0},5 1,{1});",ObjectID,Value);
                }
            }

            /// <summary>
            /// `Rectangle` background setters use the literals `6 0` to `6 2`, one line per colour
            /// channel.
            /// </summary>
            public void Rectangle_setBackgroundR(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("Rectangle_setBackgroundR({0},6 0,{1});",ObjectID,Value);
                }
            }

            public void Rectangle_setBackgroundG(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("Rectangle_setBackgroundG({0},6 1,{1});",ObjectID,Value);
                }
            }

            public void Rectangle_setBackgroundB(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    _Parent.sw.WriteLine("Rectangle_setBackgroundB({0},6 2,{1});",ObjectID,Value);
                }
            }

            /// <summary>
            /// Trigger lines carry five values: object id, condition id, `ConditionTrue` as a
            /// decimal byte, the action name, and `ExtraData`.
            /// </summary>
            public void Trigger_CreateTrigger(ushort ObjectID, ushort ConditionId, byte ConditionTrue, eAction Action, ushort ExtraData)
            {
                lock (this)
                {
                    // `Action` goes through the same comma-to-`|` replacement as the `StoryBoard`
                    // enums, so a combined value still fills only the fourth argument.
                    _Parent.sw.WriteLine("Trigger_CreateTrigger({0},{1},{2},{3},{4});",ObjectID,ConditionId,ConditionTrue,Action.ToString().Replace(",","|"),ExtraData);
                }
            }

        }
    }
}
