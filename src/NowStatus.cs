/*
 * Holds the texts and visibility flags for three status messages: the loaded log count, the valid
 * state, and a message kept for numeric input errors. Each property only stores and returns its
 * field, with no checks and no change event, so setting a value changes nothing else by itself.
 */
using System;
using System.Windows.Forms.VisualStyles;
namespace LogViewer
{
    public class NowStatus
    {
        private String nowInfoText;
        /// <summary>
        /// ステータス(読み込みログ件数)に表示する値
        /// </summary>
        public String NowInfoText
        {
            get { return nowInfoText; }
            set { nowInfoText = value; }
        }

        /// <summary>
        /// All three flags start false and the texts start null, so a new instance reports every
        /// message as hidden and without text.
        /// </summary>
        private bool nowInfoVisible = false;
        /// <summary>
        /// ステータス(読み込みログ件数)の表示フラグ
        /// </summary>
        public bool NowInfoVisible
        {
            get { return nowInfoVisible; }
            set { nowInfoVisible = value; }
        }

        private String nowValidText;
        /// <summary>
        /// ステータス(有効状態)に表示する値
        /// </summary>
        public String NowValidText
        {
            get { return nowValidText; }
            set { nowValidText= value; }
        }

        private bool nowValidVisible = false;
        /// <summary>
        /// ステータス(有効状態)の表示フラグ
        /// </summary>
        public bool NowValidVisible
        {
            get { return nowValidVisible; }
            set { nowValidVisible = value; }
        }

        private bool nowNumberMsgVisible = false;
        /// <summary>
        /// 数値入力エラー専用メッセージの表示フラグ
        /// </summary>
        public bool NowNumberMsgVisible
        {
            get { return nowNumberMsgVisible; }
            set { nowNumberMsgVisible = value; }
        }

        private string nowNumberMsgText;
        /// <summary>
        /// 数値入力エラー専用メッセージの表示文字列
        /// </summary>
        public string NowNumberMsgText
        {
            get { return nowNumberMsgText; }
            set { nowNumberMsgText = value; }
        }

    }
}
