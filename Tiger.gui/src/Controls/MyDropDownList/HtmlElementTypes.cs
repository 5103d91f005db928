using System;

namespace Tiger.gui.Controls.MyDropDownList
{
	/// <summary>
	/// HTML tag of an ElementType member (matched case-insensitively by MyDropDownList).
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	internal sealed class TagAttribute : Attribute
	{
		public TagAttribute(string tag)
		{
			Tag = tag;
		}

		public string Tag { get; private set; }
	}

	/// <summary>
	/// Elements the HTML renderer of MyDropDownList understands.
	/// </summary>
	internal enum ElementType
	{
		Other,
		[Tag("a")] Anchor,
		[Tag("b")] Bold,
		[Tag("brush")] Brush,
		[Tag("font")] Font,
		[Tag("img")] Image,
		[Tag("i")] Italic,
		[Tag("s")] Strikeout,
		[Tag("u")] Underline
	}

	/// <summary>
	/// Values of the type attribute of a brush element.
	/// </summary>
	internal enum BrushType
	{
		Default,
		LinearGradient,
		Shadow
	}

	/// <summary>
	/// How Replace writes the new content: as plain text or as HTML.
	/// </summary>
	internal enum WriteMethod
	{
		WriteString,
		WriteHtml
	}
}
