/*
 * Declares an outputs class that has no members.
 */
using BasePanel.Commands.RPS;
using BasePanel.Enums;
using BasePanel.Utils;
using Newtonsoft.Json;

namespace BasePanel.PanelAbstractions
{
    public class RPSOutputs
    {
    }
}
