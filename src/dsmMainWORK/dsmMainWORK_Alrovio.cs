/*
 * Fills in default contact details on an input form for one particular login ID only. The
 * operator, mobile and email boxes are each tested separately after trimming, and any box left
 * empty gets a fixed default while boxes that already hold text keep it.
 */
using System;
using System.Windows.Forms;

namespace pelroVio.dsmMainWORK
{
    //---------------------------------------------------------------------
    /// <summary>
    /// 고도몰
    /// </summary>
    class dsmMainWORK_Alrovio
    {
        //---------------------------------------------------------------------
        /// <summary>
        /// 고도몰 데이터 자동
        /// </summary>
        /// <param name="sLoginID"></param>
        /// <param name="txtCustOper"></param>
        /// <param name="txtCell"></param>
        /// <param name="txtEmail"></param>
        public void SetAlrovioInfo(string sLoginID, TextBox txtCustOper, TextBox txtCell, TextBox txtEmail)
        {
            // Every other login ID returns at once, so for other users the three text boxes are
            // never read or changed.
            if (sLoginID != "godomall")
            {
                return;
            }
            string txtName = txtCustOper.Text.ToString().Trim();    
            string txtPhone = txtCell.Text.ToString().Trim();
            string txtMail = txtEmail.Text.ToString().Trim();
            // The check runs on the trimmed copy, so a box holding only spaces counts as empty and
            // is overwritten with the default.
            if (txtName.Length < 1)
            {
                txtCustOper.Text = "홍길동";
            }
            if(txtPhone.Length < 1)
            {
                txtCell.Text = "070-0000-0000";
            }            
            if(txtMail.Length < 1)
            {
                txtEmail.Text = "contact@mall.example";
            }

        }//-----------------------------------------------------
    }//----------------------------------------------------------
}
