using System;
using System.Linq;
using System.Reflection;

namespace Enumerations
{
    /// <summary>
    /// Base of the class-based enumerations (PanelType, Languages): each value is a public static
    /// field of the derived class, identified by Id and shown by Name.
    /// </summary>
    public abstract class Enumeration
    {
        protected Enumeration()
        {
        }

        protected Enumeration(int id, string name)
        {
            Id = id;
            Name = name;
        }

        public int Id { get; private set; }

        public string Name { get; private set; }

        /// <summary>
        /// The value of type T whose Id is the given one, or null when none has it.
        /// </summary>
        public static T FindByValue<T>(int value) where T : Enumeration
        {
            return typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly)
                .Select(f => f.GetValue(null)).OfType<T>().FirstOrDefault(e => e.Id == value);
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
