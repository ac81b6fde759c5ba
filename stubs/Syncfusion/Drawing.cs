// Stand-in for the Syncfusion WinForms control library: brush descriptions (solid or two-colour gradient),
// style-modify kinds, and the state serializer the docking layout is saved through.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Globalization;
using System.Text;

namespace Syncfusion.Drawing
{
    public enum GradientStyle { None, Horizontal, Vertical, ForwardDiagonal, BackwardDiagonal }

    /// <summary>A solid colour or a two-colour gradient used to fill a cell or panel.</summary>
    public class BrushInfo
    {
        public BrushInfo(Color color) { BackColor = color; ForeColor = color; Style = GradientStyle.None; }
        public BrushInfo(GradientStyle style, Color foreColor, Color backColor) { Style = style; ForeColor = foreColor; BackColor = backColor; }

        public GradientStyle Style { get; }
        public Color ForeColor { get; }
        public Color BackColor { get; }

        internal void Fill(Graphics g, Rectangle r)
        {
            if (r.Width <= 0 || r.Height <= 0) return;
            if (Style == GradientStyle.None)
            {
                using (var b = new SolidBrush(BackColor)) g.FillRectangle(b, r);
                return;
            }
            float angle = Style == GradientStyle.Horizontal ? 0f : Style == GradientStyle.Vertical ? 90f
                : Style == GradientStyle.ForwardDiagonal ? 45f : 135f;
            using (var b = new LinearGradientBrush(r, ForeColor, BackColor, angle)) g.FillRectangle(b, r);
        }
    }
}

namespace Syncfusion.Styles
{
    /// <summary>How a style is merged into a cell: Override replaces the properties it sets.</summary>
    public enum StyleModifyType { Override, ApplyNew, Changes, Copy, Remove, Clear }
}

namespace Syncfusion.ComponentModel
{
    // The namespace is named by a using in UMM; nothing public is taken from it.
    internal static class NamespaceMarker { }
}

namespace Syncfusion.Runtime.Serialization
{
    public enum SerializeMode { BinaryFmtStream, XMLFmtStream, BinaryFile, XMLFile, IsolatedStorage }

    /// <summary>
    /// Named values (strings, numbers, booleans) persisted to a stream as "key<TAB>type<TAB>value" lines.
    /// Values already in the stream are read at construction; PersistNow writes the current set back.
    /// </summary>
    public class AppStateSerializer
    {
        private readonly Stream _stream;
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public AppStateSerializer(SerializeMode mode, object persistPath)
        {
            Mode = mode;
            _stream = persistPath as Stream;
            if (_stream == null || !_stream.CanRead || !_stream.CanSeek || _stream.Length == 0) return;
            _stream.Position = 0;
            var reader = new StreamReader(_stream, Encoding.UTF8, true, 4096, true);
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                var parts = line.Split('\t');
                // A layout written in another format is not read: the defaults stay.
                if (parts.Length != 3) { _values.Clear(); return; }
                object value;
                switch (parts[1])
                {
                    case "bool": value = bool.TryParse(parts[2], out var b) ? (object)b : null; break;
                    case "int": value = int.TryParse(parts[2], NumberStyles.Integer, CultureInfo.InvariantCulture, out var i) ? (object)i : null; break;
                    case "double": value = double.TryParse(parts[2], NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? (object)d : null; break;
                    case "string": value = Uri.UnescapeDataString(parts[2]); break;
                    default: value = null; break;
                }
                if (value != null) _values[Uri.UnescapeDataString(parts[0])] = value;
            }
        }

        public SerializeMode Mode { get; }

        public void SerializeObject(string key, object value) { _values[key] = value; }

        public object DeserializeObject(string key) => _values.TryGetValue(key, out var v) ? v : null;

        public void PersistNow()
        {
            if (_stream == null || !_stream.CanWrite) return;
            if (_stream.CanSeek) { _stream.Position = 0; _stream.SetLength(0); }
            var writer = new StreamWriter(_stream, new UTF8Encoding(false), 4096, true);
            foreach (var kv in _values)
            {
                string type = kv.Value is bool ? "bool" : kv.Value is int ? "int" : kv.Value is double ? "double" : "string";
                string text = kv.Value is IFormattable f ? f.ToString(null, CultureInfo.InvariantCulture) : Uri.EscapeDataString(Convert.ToString(kv.Value) ?? "");
                if (kv.Value is bool) text = kv.Value.ToString();
                writer.WriteLine(Uri.EscapeDataString(kv.Key) + "\t" + type + "\t" + text);
            }
            writer.Flush();
            _stream.Flush();
        }
    }
}
