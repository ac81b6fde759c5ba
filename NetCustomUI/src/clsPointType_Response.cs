/*
 * Opens the point type/response form and returns its Int64 result. The form's constructor flag is
 * chosen from the help file name.
 */
using System;

namespace Net_CustomUI
{
    public class clsPointType_Response
    {
        /// <summary>
        /// Every value is passed to the form by ref, so the caller receives whatever values the
        /// form writes back.
        /// </summary>
        public Int64 ShowPoint_Response(ref int pointtype,ref int pointresponse,ref int circuitstyle,ref string pointindextext,
            ref string helpFile,ref int helpContextID_PointTypeID,ref int helpContextID_CircuitStyleID,ref int helpContextID_PointResponseID,ref int iNormalStateVal,ref int helpContextID_NormalSateID)
        {
            Int64 result = 0;
            // An exact, case-sensitive match on this one file name builds the form with true. Any
            // other name, null included, uses the parameterless constructor.
            if (helpFile == "US1A_1033.chm")
            {
                frmPointType_Response frmOPT = new frmPointType_Response(true);
                result = frmOPT.DisplayPointType_Response(ref pointtype,ref pointresponse,ref circuitstyle,ref pointindextext,ref helpFile,ref helpContextID_PointTypeID,ref helpContextID_CircuitStyleID,ref helpContextID_PointResponseID,ref iNormalStateVal,ref helpContextID_NormalSateID);
            }
            else
            {
                frmPointType_Response frmOPT = new frmPointType_Response();
                result = frmOPT.DisplayPointType_Response(ref pointtype, ref pointresponse, ref circuitstyle, ref pointindextext, ref helpFile, ref helpContextID_PointTypeID, ref helpContextID_CircuitStyleID, ref helpContextID_PointResponseID,ref iNormalStateVal,ref helpContextID_NormalSateID);
            }
            return result;
        }


    }
}
