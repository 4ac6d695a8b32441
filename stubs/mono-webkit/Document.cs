// Stand-in for a browser engine under Mono: the loaded page (draws nothing; loads file: and http:
// pages; builds the DOM with HtmlAgilityPack). Title, Url, Body, DocumentElement and
// GetElementsByTagName are real; every other member throws NotSupportedException.
using System;
using System.Linq;
using HtmlAgilityPack;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    public class Document : Node, IDocument
    {
        internal readonly WebBrowser Engine;
        readonly string url;

        internal Document(WebBrowser engine, string url, string html) : base(null, Parse(html))
        {
            Engine = engine;
            this.url = url;
        }

        static HtmlNode Parse(string html)
        {
            var page = new HtmlDocument();
            page.LoadHtml(html ?? "");
            return page.DocumentNode;
        }

        public override NodeType Type => NodeType.Document;
        public string Url => url;

        // The <html> element, or the document node standing in for it when the page has none.
        public IElement DocumentElement => new Element(this, N.ChildNodes.FirstOrDefault(n => IsElement(n) && n.Name == "html") ?? N);

        // The first <body>; a page without one (e.g. a frameset) gets its root element.
        public IElement Body
        {
            get {
                var body = N.Descendants("body").FirstOrDefault();
                return body != null ? new Element(this, body) : DocumentElement;
            }
        }

        // Text of the first <title>, entities decoded and white space collapsed; "" when there is none.
        public string Title
        {
            get {
                var title = N.Descendants("title").FirstOrDefault();
                return title != null ? new Element(this, title).InnerText : "";
            }
            set => throw new NotSupportedException();
        }

#pragma warning disable 67
        public event EventHandler LoadStopped;
#pragma warning restore 67

        public IElement Active => throw new NotSupportedException();
        public string ActiveLinkColor { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public IElementCollection Anchors => throw new NotSupportedException();
        public IElementCollection Applets => throw new NotSupportedException();
        public string Background { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public string BackColor { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public string Charset { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public string Cookie { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public IDocumentType DocType => throw new NotSupportedException();
        public string Domain => throw new NotSupportedException();
        public string ForeColor { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public IElementCollection Forms => throw new NotSupportedException();
        public IElementCollection Images => throw new NotSupportedException();
        public IDOMImplementation Implementation => throw new NotSupportedException();
        public string LinkColor { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public IElementCollection Links => throw new NotSupportedException();
        public IStylesheetList Stylesheets => throw new NotSupportedException();
        public string VisitedLinkColor { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public IWindow Window => throw new NotSupportedException();
        public IAttribute CreateAttribute(string name) => throw new NotSupportedException();
        public IElement CreateElement(string tagName) => throw new NotSupportedException();
        public IElement GetElementById(string id) => throw new NotSupportedException();
        public IElement GetElement(int x, int y) => throw new NotSupportedException();
        public void Write(string text) => throw new NotSupportedException();
        public string InvokeScript(string script) => throw new NotSupportedException();
    }
}
