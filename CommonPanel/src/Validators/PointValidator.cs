/*
 * Rejects point lists in which two or more points share a non-zero Radion RFID. The
 * RepositoryException it throws carries ReasonDetails listing one SimplePoint per repeated RFID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixdalin.PanelConfig.Interfaces.Model;
using Ixdalin.PanelConfig.Interfaces.Exceptions;
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using System.Collections;

namespace CommonPanel.Validators
{
    internal class SimplePoint
    {
        public int Index { get; set; }
        public int RFID { get; set; }
    }
    
    public class PointValidator
    {        
        internal void ValidateDuplicatePoints(IEnumerable<PointInfo> pointInfoList)
        {
            List<SimplePoint> spl = new List<SimplePoint>();
            List<SimplePoint> dupspl = new List<SimplePoint>();
            // Positions count from 1. The counter advances for every point, including points with
            // RFID 0, which are not checked.
            int pointIndex = 0;

            foreach (PointInfo point in pointInfoList)
            {
                pointIndex++;
                if (point.RadionRfid != 0)
                {
                    SimplePoint sp = null;
                    sp = spl.Find(delegate(SimplePoint p) { return p.RFID == point.RadionRfid; });
                    if (sp != null)
                    {
                        // A repeat overwrites the first occurrence's Index, and the Contains check
                        // keeps each RFID listed once, so the reported Index is the position of
                        // the last occurrence. For example, RFIDs 5, 7, 5, 5 give one entry with
                        // RFID 5 and Index 4.
                        sp.Index = pointIndex;
                        if (!dupspl.Contains(sp))
                        {
                            dupspl.Add(sp);
                        }
                    }
                    else
                    {
                        sp = new SimplePoint();
                        sp.Index = pointIndex;
                        sp.RFID = point.RadionRfid;
                        spl.Add(sp);
                    }
                }
            }

            if (dupspl.Any())
            {
                RepositoryException exception = new RepositoryException(RepositoryFailureReasons.DuplicatePoint, "Duplicate RFIDs for Points were entered.");
                exception.ReasonDetails = dupspl;
                throw exception;
            }
            
        }

    }
}
