// Stand-in for a browser engine under Mono: the DOM of a page, built with HtmlAgilityPack from the
// text that Mono.WebKit.WebBrowser loaded (file: and http:); nothing is drawn or laid out. Only what
// Mono's HtmlDocument/HtmlElement/HtmlElementCollection call for reading a page is real; every other
// member throws NotSupportedException, and events are accepted but never raised.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using HtmlAgilityPack;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    // Shared by elements and the document: tree walking and identity over an HtmlAgilityPack node.
    public abstract class Node : INode
    {
        internal readonly HtmlNode N;
        internal readonly Document Doc;

        internal Node(Document doc, HtmlNode node) { Doc = doc ?? (Document)this; N = node; }

        internal static bool IsElement(HtmlNode n) => n != null && n.NodeType == HtmlNodeType.Element;
        internal Element Wrap(HtmlNode n) => IsElement(n) ? new Element(Doc, n) : null;

        // Element descendants in document order, optionally only those with the given tag ("*": all).
        internal ElementList Descendants(string tag) => new ElementList(N.Descendants()
            .Where(n => IsElement(n) && (tag == "*" || string.Equals(n.Name, tag, StringComparison.OrdinalIgnoreCase)))
            .Select(n => (IElement)new Element(Doc, n)));

        public IElementCollection GetElementsByTagName(string name) => Descendants(name ?? "");

        // Mono's HtmlElement casts FirstChild/NextSibling/Parent to IElement, so these walk elements only;
        // the parent of <html> is the document, which is not an element: null.
        public INode FirstChild => Wrap(N.ChildNodes.FirstOrDefault(IsElement));
        public INode Next
        {
            get {
                var n = N.NextSibling;
                while (n != null && !IsElement(n))
                    n = n.NextSibling;
                return Wrap(n);
            }
        }
        public INode Parent => Wrap(N.ParentNode);
        public IDocument Owner => Doc;

        public override bool Equals(object obj) => obj is Node other && other.N == N;
        public override int GetHashCode() => N.GetHashCode();

#pragma warning disable 67
        public event NodeEventHandler Click, DoubleClick, KeyDown, KeyPress, KeyUp, MouseDown, MouseEnter,
            MouseLeave, MouseMove, MouseOver, MouseUp, OnFocus, OnBlur;
#pragma warning restore 67

        public abstract NodeType Type { get; }
        public IAttributeCollection Attributes => throw new NotSupportedException();
        public INodeList ChildNodes => throw new NotSupportedException();
        public INode LastChild => throw new NotSupportedException();
        public string LocalName => throw new NotSupportedException();
        public INode Previous => throw new NotSupportedException();
        public string Value { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public IntPtr AccessibleObject => throw new NotSupportedException();
        public INode InsertBefore(INode newChild, INode refChild) => throw new NotSupportedException();
        public INode ReplaceChild(INode newChild, INode oldChild) => throw new NotSupportedException();
        public INode RemoveChild(INode child) => throw new NotSupportedException();
        public INode AppendChild(INode child) => throw new NotSupportedException();
        public void FireEvent(string eventName) => throw new NotSupportedException();
        public void AttachEventHandler(string eventName, EventHandler handler) => throw new NotSupportedException();
        public void DetachEventHandler(string eventName, EventHandler handler) => throw new NotSupportedException();
        public void AttachEventHandler(string eventName, Delegate handler) => throw new NotSupportedException();
        public void DetachEventHandler(string eventName, Delegate handler) => throw new NotSupportedException();
    }

    public class Element : Node, IElement
    {
        internal Element(Document doc, HtmlNode node) : base(doc, node) { }

        public override NodeType Type => NodeType.Element;
        // Upper case like Internet Explorer ("H1", "A"); a page without <html> gets its document node
        // as root element, named HTML.
        public string TagName => IsElement(N) ? N.Name.ToUpperInvariant() : "HTML";

        // Descendant elements; the <html> element's list also holds itself, so that Document.All
        // (which Mono takes from DocumentElement.All) has every element of the page, as in IE.
        public IElementCollection All
        {
            get {
                var all = Descendants("*");
                if (TagName == "HTML" && IsElement(N))
                    all.Insert(0, this);
                return all;
            }
        }

        // Case-insensitive, entities decoded, "" when the attribute is missing.
        public string GetAttribute(string name) => HtmlEntity.DeEntitize(N.GetAttributeValue(name ?? "", ""));

        // The style attribute as written ("" when there is none); setting null or "" removes it.
        public string Style
        {
            get => GetAttribute("style");
            set {
                if (string.IsNullOrEmpty(value))
                    N.Attributes.Remove("style");
                else
                    N.SetAttributeValue("style", value);
            }
        }

        // Text of the element without <script>/<style>, entities decoded, runs of white space made one
        // space and the ends trimmed ("" when there is no text). Block elements add no line breaks.
        public string InnerText
        {
            get {
                var text = new StringBuilder();
                AppendText(N, text);
                return Regex.Replace(HtmlEntity.DeEntitize(text.ToString()), "[ \t\r\n\f]+", " ").Trim();
            }
            set => throw new NotSupportedException();
        }

        static void AppendText(HtmlNode node, StringBuilder text)
        {
            foreach (var child in node.ChildNodes) {
                if (child.NodeType == HtmlNodeType.Text)
                    text.Append(((HtmlTextNode)child).Text);
                else if (IsElement(child) && child.Name != "script" && child.Name != "style")
                    AppendText(child, text);
            }
        }

        // Nothing is laid out, so ScrollRectangle (Mono: ScrollLeft, ScrollTop, ScrollWidth, ScrollHeight)
        // is (0, 0, width attribute, height attribute), 0 for a missing or non-numeric attribute. <body>
        // and <html> without those attributes take the size the control last gave the engine (Load/Resize),
        // as a page no larger than the window would have, or 800x600 when that size is not known.
        public int ScrollLeft { get => 0; set => throw new NotSupportedException(); }
        public int ScrollTop { get => 0; set => throw new NotSupportedException(); }
        public int ScrollWidth => Size("width", Doc.Engine.ViewWidth, 800);
        public int ScrollHeight => Size("height", Doc.Engine.ViewHeight, 600);

        int Size(string attribute, int view, int fallback)
        {
            var m = Regex.Match(GetAttribute(attribute).Trim(), @"^(\d+)(px)?$", RegexOptions.IgnoreCase);
            if (m.Success)
                return int.Parse(m.Groups[1].Value);
            if (TagName != "BODY" && TagName != "HTML")
                return 0;
            return view > 0 ? view : fallback;
        }

        public IElementCollection Children => throw new NotSupportedException();
        public int ClientWidth => throw new NotSupportedException();
        public int ClientHeight => throw new NotSupportedException();
        public int OffsetHeight => throw new NotSupportedException();
        public int OffsetWidth => throw new NotSupportedException();
        public int OffsetLeft => throw new NotSupportedException();
        public int OffsetTop => throw new NotSupportedException();
        public IElement OffsetParent => throw new NotSupportedException();
        public string InnerHTML { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public string OuterText { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public string OuterHTML { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public int TabIndex { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public bool Disabled { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public Stream ContentStream => throw new NotSupportedException();
        public IElement AppendChild(IElement child) => throw new NotSupportedException();
        public void Blur() => throw new NotSupportedException();
        public void Focus() => throw new NotSupportedException();
        public bool HasAttribute(string name) => throw new NotSupportedException();
        public void ScrollIntoView(bool alignWithTop) => throw new NotSupportedException();
        public void SetAttribute(string name, string value) => throw new NotSupportedException();
    }

    // IElementCollection over a list; List<T> supplies the IList/ICollection members.
    public class ElementList : List<IElement>, IElementCollection
    {
        internal ElementList(IEnumerable<IElement> items) : base(items) { }

        INode INodeList.this[int index] { get => this[index]; set => throw new NotSupportedException(); }
    }
}
