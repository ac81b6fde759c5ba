using System;

using Microsoft.Win32;
using System.Data.Sql;
using System.Data.SqlClient;
namespace BRATEZA.GlobalSettings
{
    #region Enums
    //Types of Config information
    public enum FolderType
    {
        /// <summary>
        /// The members are used as keys for configuration values in CGlobalSettings.GetFolderValue.
        /// </summary>
        Database,
        Audit,
        Resources,
        IconName,
        ResourceManager,
        Version,

        PropertyPageColors,
        RPSPath,
        InstallPath,

        DBType,
        ConnectionString,
        SQLDatabaseName,
        SQLUserName,
        SQLPassword,     
        Developer,
    }

    public enum ItemType
    {
        Users = 1,
        Skeds,
        Points
    }

    /// <summary>
    /// The numbers come from declaration order, so inserting or reordering members shifts every
    /// later value; stored values depend on them.
    /// </summary>
    public enum PanelTypes
    {
        pnl9412 = 1,
        pnl9112,
        pnl7412,
        pnl7212,
        pnl5800,
        pnl5900,
        pnl7024,
        pnl6412,
        pnl8112G2,
        pnl9400,
        pnl8112E1,
        pnl8112E,
        pnl8112F,		
        pnl8112G,
        pnl8112G1,
        pnl8112A,
        pnl9112B1,
        pnl7212B1,
        pnl7400,		
        pnl7512,
        pnl2212,
        pnl2112,
        pnl2012,
        pnl7240,
        pnl7240_teltavio,
        pnl4412,
        pnl3412,
        pnl7220,
        pnl7210,
        pnl7240_spa,
        pnl7240_hun,
        pnl7240_uk,
        pnl7240_spa_2,
        pnl7220_spa_2,
        pnl7240_swe,
        pnl7240_nor,
        pnl9512G,
        pnl7512G,
        pnl7312G,
        pnl7240_aus,
        pnl7240_exp,
        pnl7240_csc,
        pnl7240_exp_v2,
        pnl7240_swe_v2,
        pnl7240_uk_v2,
        pnl7220_exp_v2,
        pnl7220_uk_v2,
        pnlMagicPanel,
        pnl9412GV2,
        pnl7412GV2,
        pnl7212GV2,
        pnl7220_swe_v2,
        pnlFPD_7024,
        pnl7220_FRA_v2,
        pnl7240_FRA_v2,
        pnlEZ200,
        pnl6112,
        pnl4112,
        pnlEZ300, 
        //PLCC5 panels
        pnl9412GV3=63,
        pnl7412GV3,
        pnl7212GV3,
		pnl9412GV3_8_1,
        pnl7412GV3_8_1,
        pnl7212GV3_8_1,
		
	    //start of 3.0 panels
	    pnl9412GV4,
	    pnl7412GV4,
	    pnl7212GV4,
		
	    // start of Version 2 3.0 panels
	    pnl9412GV4_V2,
	    pnl7412GV4_V2,
		
	    pnlB5512,
	    pnlB4512,
	    pnlB3512,
	    pnlB9512,
	    pnlB8512,
		
	    // start of Version 2 3.0 panels
	    pnlB5512_V2,
	    pnlB4512_V2,
	    pnlB3512_V2,
	    pnlB6512,
	    pnlB465_V2

    }

    public enum PanelFamilyType
    {
        Step1 = 1,
        Step2,
        Step3,
        Step4
    }
    #endregion
}
