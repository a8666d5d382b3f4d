/*
 * Holds one serializable hot-key setting: the main key, its modifiers kept in two forms, a free
 * text tag and the command it fires. The class only stores values; nothing here checks that Key
 * and the modifiers agree.
 */
namespace M_Model
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    [Serializable]
    public class M_HotKey
    {
        private KeyModifiers _KeyModifier;
        private Keys _Key;
        /// <summary>
        /// Modifiers as Keys flags, separate from the KeyModifiers value in _KeyModifier; no code
        /// here keeps the two in step.
        /// </summary>
        private Keys _RealKeyModifier;
        private string _Tag;
        private EnumCommand _命令;

        public M_HotKey()
        {
            // Tag starts empty rather than null; the other fields keep their type defaults.
            this.Tag = string.Empty;
        }

        [Category("Skin"), Description("辅助按键，多辅助键写法  Alt, Ctrl")]
        public KeyModifiers KeyModifier
        {
            get
            {
                return this._KeyModifier;
            }
            set
            {
                this._KeyModifier = value;
            }
        }

        public Keys RealKeyModifier
        {
            get
            {
                return this._RealKeyModifier;
            }
            set
            {
                this._RealKeyModifier = value;
            }
        }

        [Category("Skin"), Description("按键，必须填写按键，请勿添加修饰键，修饰键在辅助键 KeyModifier 属性那边设置")]
        public Keys Key
        {
            get
            {
                return this._Key;
            }
            set
            {
                this._Key = value;
            }
        }

        public string Tag
        {
            get
            {
                return this._Tag;
            }
            set
            {
                this._Tag = value;
            }
        }

        /// <summary>
        /// DefaultValue only tells designers which value counts as unchanged; it does not set the
        /// field.
        /// </summary>
        [Category("dorsania"), DefaultValue(EnumCommand.None), Description("按钮菜单应执行的命令枚举")]
        public EnumCommand Cmd
        {
            get
            {
                return this._命令;
            }
            set
            {
                this._命令 = value;
            }
        }
    }
}
