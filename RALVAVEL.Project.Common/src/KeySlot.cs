/*
 * Describes one key slot as a WPF DependencyObject, so each setting can be bound and raises change
 * notification: a name, a byte ID, a byte row and column, key-up and key-down script strings, and
 * key-up and key-down GTTActionList objects. Each slot also carries a back-reference to the
 * KeySlotCollection that holds it, which that collection writes when the slot is added. The
 * constructor gives every slot its own pair of action lists, which must exist before the slot is
 * inserted.
 */
using System.Windows;

using System.ComponentModel;
using RALVAVEL.ModuleCommands;

namespace RALVAVEL.Project.Common
{
    public class KeySlot : DependencyObject
    {
        /// <summary>
        /// The Hidden attribute keeps designer serialization from writing this back-reference.
        /// </summary>
        public static readonly DependencyProperty ParentCollectionProperty = DependencyProperty.Register("ParentCollection", typeof(KeySlotCollection), typeof(KeySlot));
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public KeySlotCollection ParentCollection
        {
            get { return (KeySlotCollection)GetValue(ParentCollectionProperty); }
            set { SetValue(ParentCollectionProperty, value); }
        }


        public static readonly DependencyProperty KeyNameProperty = DependencyProperty.Register("KeyName", typeof(string), typeof(KeySlot));
        public string KeyName
        {
            get { return (string)GetValue(KeyNameProperty); }
            set { SetValue(KeyNameProperty, value); }
        }

        /// <summary>
        /// The default is cast to byte because a metadata default must match the registered
        /// property type exactly; a plain int 0 would make Register throw.
        /// </summary>
        public static readonly DependencyProperty KeyIDProperty = DependencyProperty.Register("KeyID", typeof(byte), typeof(KeySlot), new PropertyMetadata((byte)0));
        public byte KeyID
        {
            get { return (byte)GetValue(KeyIDProperty); }
            set { SetValue(KeyIDProperty, value); }
        }

        /// <summary>
        /// Row and column both default to 1 and, being bytes, can only range from 0 to 255.
        /// </summary>
        public static readonly DependencyProperty KeyRowProperty = DependencyProperty.Register("KeyRow", typeof(byte), typeof(KeySlot), new PropertyMetadata((byte)1));
        public byte KeyRow
        {
            get { return (byte)GetValue(KeyRowProperty); }
            set { SetValue(KeyRowProperty, value); }
        }



        public static readonly DependencyProperty KeyColumnProperty = DependencyProperty.Register("KeyColumn", typeof(byte), typeof(KeySlot), new PropertyMetadata((byte)1));
        public byte KeyColumn
        {
            get { return (byte)GetValue(KeyColumnProperty); }
            set { SetValue(KeyColumnProperty, value); }
        }



        /// <summary>
        /// The script strings have no registered default, so they read as null until set.
        /// </summary>
        public static readonly DependencyProperty KeyUpScriptProperty = DependencyProperty.Register("KeyUpScript", typeof(string), typeof(KeySlot));
        public string KeyUpScript
        {
            get { return (string)GetValue(KeyUpScriptProperty); }
            set { SetValue(KeyUpScriptProperty, value); }
        }



        public static readonly DependencyProperty KeyDownScriptProperty = DependencyProperty.Register("KeyDownScript", typeof(string), typeof(KeySlot));
        public string KeyDownScript
        {
            get { return (string)GetValue(KeyDownScriptProperty); }
            set { SetValue(KeyDownScriptProperty, value); }
        }

        /// <summary>
        /// No default is registered for the action lists, so they would read as null. The
        /// constructor fills them instead, which also stops instances from sharing one list, as
        /// they would with a reference-type metadata default.
        /// </summary>
        public static readonly DependencyProperty OnUpActionProperty = DependencyProperty.Register("OnUpAction", typeof(GTTActionList), typeof(KeySlot));

        public GTTActionList OnUpAction
        {
            get { return (GTTActionList)GetValue(OnUpActionProperty); }
            set { SetValue(OnUpActionProperty, value); }
        }


        public static readonly DependencyProperty OnDownActionProperty = DependencyProperty.Register("OnDownAction", typeof(GTTActionList), typeof(KeySlot));
        public GTTActionList OnDownAction
        {
            get { return (GTTActionList)GetValue(OnDownActionProperty); }
            set { SetValue(OnDownActionProperty, value); }
        }




        /// <summary>
        /// Both lists must be non-null here because KeySlotCollection writes Parent on each of them
        /// as soon as the slot is added.
        /// </summary>
        public KeySlot()
        {
            OnUpAction = new GTTActionList();
            OnDownAction = new GTTActionList();
        }
    }
}
