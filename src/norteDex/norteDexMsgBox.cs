/*
 * Wraps MessageBox.Show so that forms can show saves, deletes, confirmations, errors and input or
 * selection warnings with fixed Korean captions and icons. Every box is modal, and only Confirm
 * returns the user's answer.
 */
using System;
using System.Windows.Forms;

namespace pelroVio.norteDex
{
    class norteDexMsgBox
    {
        public void SaveDone()
        {
            MessageBox.Show("정상적으로 저장되었습니다.", "정상처리", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }//func

        public void DeleteDone()
        {
            MessageBox.Show("정상적으로 삭제 되었습니다.", "정상삭제", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }//func

        public bool Confirm(string sMsg, string sCaption)
        {
            bool bAnswer = false;

            // Button2 is the default, so pressing Enter answers No. Only Yes returns true.
            DialogResult drRtv = MessageBox.Show(sMsg, sCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

            if (drRtv == DialogResult.Yes)
            {
                bAnswer = true;
            }//if

            return bAnswer;
        }//func

        public void Error(string sBtnName, Exception ex, bool bErrorView)
        {
            string sMsg = "[" + sBtnName + "] 실행시에 오류가 발생하였습니다.";
            if (bErrorView)
            {
                // ex.ToString() adds the exception type, message and stack trace after a line
                // break.
                sMsg = sMsg + "\n" + "오류내용:" + ex.ToString();
            }

            MessageBox.Show(sMsg, "실행오류", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }//func

        /// <summary>
        /// This overload always includes the exception details.
        /// </summary>
        public void Error(string sBtnName, Exception ex)
        {
            Error(sBtnName, ex, true);
        }//func

        public void Exclamation(string sMsg, string sTitle)
        {
            MessageBox.Show(sMsg, sTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }//func

        public void Infomation(string sMsg, string sTitle)
        {
            MessageBox.Show(sMsg, sTitle, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }//func

        public void InputPlease(string sMsg)
        {
            MessageBox.Show(sMsg, "입력오류", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }//func

        public void SelectPlease(string sMsg)
        {
            MessageBox.Show(sMsg, "선택오류", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }//func

        public void SelectItemsPlease()
        {
            string sMsg = "항목을 선택해 주세요.";
            string stitle = "선택오류";
            MessageBox.Show(sMsg, stitle, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }//func

    }//class
}//namespace
