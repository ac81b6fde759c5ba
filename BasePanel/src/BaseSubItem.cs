using System;
using Newtonsoft.Json;
using System.ComponentModel;
using BasePanel.PIF;

namespace BasePanel
{
    /*********************************************************/
    /* The base class of all the battery block classes       */
    /*********************************************************/

    public class BaseSubItem : IDisposable
    {
        public bool disposed;

		/// <summary>
		/// Kept out of JSON output and hidden from property grids.
		/// </summary>
		[JsonIgnore]
		[System.ComponentModel.Browsable(false)]
		public int PanelType { get; set; }

		[JsonIgnore]
		[System.ComponentModel.Browsable(false)]
		public bool IgnoreLoadException { get; set; }

		[JsonIgnore]
		[System.ComponentModel.Browsable(false)]
		public bool LoadingFromPIF { get; set; }

        [JsonIgnore]
		public PIFStringConverter converter = new PIFStringConverter();

        public BaseSubItem()
        {
            IgnoreLoadException = false;

            LoadingFromPIF = false;
        }

        /// <summary>
        /// Reads a property as text by its name; the base item has none, so it returns an empty string.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            return string.Empty;
        }

        /// <summary>
        /// Sets a property from text by its name; the base item has none to set.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
        }

        ~BaseSubItem()
        {
            Dispose(false);
        }

        public virtual void Dispose(bool disposing)
        {
            // Once disposed is set, repeat calls do nothing.
            if (!disposed)
            {
                // Only an explicit Dispose releases the converter; the finalizer path leaves it
                // alone, since it may already have been finalized.
                if (disposing)
                {
                    if (converter != null)
                    {
                        converter.Dispose();
                        // Keeps the converter's own finalizer from running after it is disposed
                        // here.
                        GC.SuppressFinalize(converter);
                    }
                    converter = null;
                }
                disposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
