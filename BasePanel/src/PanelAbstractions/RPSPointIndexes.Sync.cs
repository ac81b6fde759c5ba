/*
 * Declares a point-index class that has no members.
 */
using BasePanel.Commands.RPS;
using BasePanel.Utils;
using Newtonsoft.Json;

namespace BasePanel.PanelAbstractions
{
    public class RPSPointIndexes
    {

    }
}
