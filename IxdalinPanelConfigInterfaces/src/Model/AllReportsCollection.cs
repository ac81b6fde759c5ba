/*
 * Named list type that holds Report items and inherits all of its List<Report> behavior unchanged.
 */
using System.Collections.Generic;

namespace Ixdalin.PanelConfig.Interfaces.Model
{
    public class AllReportsCollection : List<Report>
    {
    }
}
