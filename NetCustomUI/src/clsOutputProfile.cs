/*
 * Opens the output-profile form and passes its arguments straight through.
 */
using System;

namespace Net_CustomUI
{
    public class clsOutputProfile
    {
        public void ShowOutputProfile(ref int opname, object[] inputlist, string title,bool isScope, int scope_Val=0,int panelid=0)
        {
           // Any exception from the form is swallowed, which leaves opname as the form last set
           // it, or unchanged.
           try
            {
                frmOutputProfile frmOP = new frmOutputProfile();
                frmOP.DisplayOutputProfile(ref opname, inputlist, title,isScope,scope_Val,panelid);
            }
            catch (Exception)
            {

            }
        }

    }
}
