// Stand-in for the Unity engine: the editor and serializer attributes on the assets' fields.
using System;

namespace UnityEngine
{
    public class CreateAssetMenuAttribute : Attribute
    {
        public string menuName { get; set; }
        public string fileName { get; set; }
        public int order { get; set; }
    }

    /// <summary>
    /// HeaderAttribute derives from Attribute in this stub, while Unity's derives from
    /// PropertyAttribute.
    /// </summary>
    public class HeaderAttribute : Attribute
    {
        public readonly string header;

        public HeaderAttribute(string header) => this.header = header;
    }

    public class TextAreaAttribute : Attribute
    {
        public readonly int minLines, maxLines;

        /// <summary>
        /// This stub leaves minLines and maxLines at 0, whereas Unity's parameterless
        /// TextAreaAttribute sets both to 3.
        /// </summary>
        public TextAreaAttribute()
        {
        }

        public TextAreaAttribute(int minLines, int maxLines)
        {
            this.minLines = minLines;
            this.maxLines = maxLines;
        }
    }

    public class SerializeField : Attribute
    {
    }
}
