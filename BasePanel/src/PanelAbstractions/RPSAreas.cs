/*
 * Empty class with only a parameterless constructor and no state.
 */
using BasePanel.Enums;
using BasePanel.Log;
using BasePanel.Database.Accounts;

namespace BasePanel.PanelAbstractions
{
    public class RPSAreas {
        
            public RPSAreas()
            {
       
        }

    }
 

}
