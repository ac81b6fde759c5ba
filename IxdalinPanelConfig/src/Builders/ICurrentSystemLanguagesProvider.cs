/*
 * Returns the keypad languages currently in use as a read-only collection.
 */
using System.Collections.Generic;
using Ixdalin.PanelConfig.Interfaces.Enumeration;

namespace Ixdalin.PanelConfig.Builders
{
    public interface ICurrentSystemLanguagesProvider
    {
        IReadOnlyCollection<KeypadLanguages> GetCurrentSystemLanguages();
    }
}
