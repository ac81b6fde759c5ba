/*
 * Turns a stream of characters into markup events, one character at a time. ProcessChar counts
 * each character and may copy it. HandleChar then moves through a numbered state machine that
 * covers text, entities, start and end tags, attributes, comments, processing instructions,
 * bracketed declarations and doctype. Finished pieces go to the Emit methods, which forward them
 * to the ICommandSink given to the constructor, or drop them when there is none. With namespace
 * awareness, open element names and a stack of per-element namespace scopes are kept so prefixes
 * resolve and end tags are checked; with buildTree a DocumentNode tree is also built for
 * SelectNode and SelectXPath. All of this state survives between FeedCharacters calls until Reset
 * clears it.
 */
using System;
using System.Collections;

namespace App.Security.Keys
{
    /// <summary>
    /// Every parse step reads and writes the instance fields below, so the characters of one stream
    /// must be fed in order to one instance, and two streams cannot be interleaved on it.
    /// </summary>
    internal sealed class MarkupParser : CertificateComponentBase
    {

        /// <summary>
        /// These two are passed as the isEmpty argument of OpenElement and CloseElement:
        /// selfClosingTag (true) for a tag like "&lt;a/&gt;", and openingTag (false) for
        /// "&lt;a&gt;" and for end tags.
        /// </summary>
        private static bool selfClosingTag = true;
        private static bool openingTag = false;


        /// <summary>
        /// ClearState gives this value to defaultNamespace: a namespace with an empty URI and an
        /// empty prefix.
        /// </summary>
        private QualifiedName emptyNamespace = new QualifiedName("","");
        /// <summary>
        /// The current HandleChar state. 0 is plain text and is what ClearState restores; every
        /// other number marks a position inside markup and is described at its case.
        /// </summary>
        private int state = 0;
        /// <summary>
        /// These hold the two characters handled before the current one and are set at the end of
        /// HandleChar. The "?&gt;", "/&gt;", "--&gt;" and "]]&gt;" tests look back through them,
        /// and ClearState sets both to a space so no such pattern can match at the start.
        /// </summary>
        private char previousChar;
        private char charBeforePrevious;
        /// <summary>
        /// Holds character data waiting to be emitted; FlushText empties it. Inside a "&lt;![...["
        /// section it collects the section body instead.
        /// </summary>
        private TextBuilder textBuffer = null;
        /// <summary>
        /// Holds the name collected after '&amp;' up to its terminator, including a leading '#' for
        /// a numeric reference.
        /// </summary>
        private TextBuilder entityName = null;
        /// <summary>
        /// Shared scratch space for whichever token is open: a tag name, an attribute name or
        /// value, a comment, a processing instruction, doctype text or a declaration keyword.
        /// </summary>
        private TextBuilder tokenBuffer = null;
        /// <summary>
        /// Holds the replacement text for the latest entity. ResolveEntity builds it, and
        /// EmitEntityReference may replace it with what the sink returns.
        /// </summary>
        private TextBuilder entityValue = null;

        /// <summary>
        /// While non-null, ProcessChar appends every character here, and the text, comment and
        /// quoted-value states keep entity and comment text literal instead of resolving or
        /// flushing it at once.
        /// </summary>
        private TextBuilder rawCapture = null; // For reading raw content chunks.
        /// <summary>
        /// The constructor creates this, so every fed character is kept by default.
        /// SetCacheContent(false) drops the cache, and ClearState empties it.
        /// </summary>
        protected internal TextBuilder contentCache = null; // Only used if caching content from reader.

        /// <summary>
        /// The start tag name, held from StartTag until OpenElement clears it.
        /// </summary>
        private String elementName = null;
        /// <summary>
        /// Set by EndAttributeName and cleared again by EndAttribute.
        /// </summary>
        private String attributeName = null;
        /// <summary>
        /// Turns on prefix resolution, open element tracking and end tag balance checks, and makes
        /// some malformed markup throw. Only SetBuildTree(true) switches it on, and
        /// SetBuildTree(false) leaves it on.
        /// </summary>
        private bool namespaceAware = false;
        private bool buildTree = false;
        /// <summary>
        /// When true, state 31 skips whitespace and accepts a further '-' after "--" instead of
        /// requiring '&gt;' at once.
        /// </summary>
        private bool htmlComments = false;
        // Elements on stack; opening tag has been parsed, but not closing tag.
        protected internal NameValueList openElements = null;

        // Namespace declarations for all elements on stack, used to fire end element event.
        protected internal NameValueList namespaceScopes = null;
        /// <summary>
        /// Holds the namespace declarations gathered for the element being read. When a tree is
        /// built, OpenElement hands this list to the new DocumentNode and starts a fresh one.
        /// </summary>
        protected internal NameValueList namespaceDeclarations = null;

        // Resolved names, keyed by qualified name
        protected internal Hashtable nameCache = new Hashtable();

        /// <summary>
        /// When true, each namespace declared by an xmlns attribute or by RegisterNamespace is also
        /// added to namespaceDeclarations.
        /// </summary>
        private bool recordNamespaceDeclarations = true;
        /// <summary>
        /// Holds the path last accepted by SelectXPath; Reset sets it back to "".
        /// </summary>
        private String selectedXPath = "";
        /// <summary>
        /// When true, SelectXPath stores the path taken from the selected node rather than the text
        /// it was given.
        /// </summary>
        private bool resolveXPathOnSet = true;

        // Attributes of the current tag
        protected internal NameValueList pendingAttributes = null;

        // DOM data structure built by parser.
        protected internal DocumentNode currentNode = null;
        protected internal DocumentNode selectedNode = null; // Selected by XPath
        private QualifiedName defaultNamespace = null; // Default namespace for elements.

        /// <summary>
        /// Extra characters that IsNameChar and IsWhitespace also accept; empty strings add none.
        /// </summary>
        private String extraNameChars = "", extraWhitespaceChars = "";

        /// <summary>
        /// Bit 1 makes an unknown attribute prefix non-fatal, and bit 2 does the same for element
        /// prefixes. The starting value 3 sets both bits.
        /// </summary>
        private int prefixFlags = 3;
        /// <summary>
        /// When true, state 0 calls FlushText(3) at each newline, so long text is sent a line at a
        /// time.
        /// </summary>
        private bool splitTextAtNewline = true;
        /// <summary>
        /// OpenElement sets this for a six-character element name that matches "SCRIPT", and the
        /// matching end tag clears it. While it is set, a '&lt;' plus a name that is not followed
        /// by '&gt;', whitespace, '/', '!' or '?' is kept as text.
        /// </summary>
        private bool inScript = false;
        /// <summary>
        /// When true, whitespace around tags is kept as content instead of going through EmitText.
        /// </summary>
        private bool preserveWhitespace = false;
        private bool errorOnEmptyAttr = false;

        /// <summary>
        /// Counts the characters fed since the last ClearState. ProcessChar increments it before
        /// handling, so while a character is handled this is that character's 1-based index.
        /// </summary>
        private int position = 0;
        /// <summary>
        /// The zero-based index of the '&lt;' that opened the latest tag, set in state 2.
        /// </summary>
        private int elementStart = 0;

        /// <summary>
        /// Receives every emitted event. It is null when the constructor's handler is not an
        /// ICommandSink, and then every Emit method and ReportError do nothing.
        /// </summary>
        private ICommandSink sink = null;

        /// <summary>
        /// When true, HandleChar ends each character with a call to base.k().
        /// </summary>
        private bool checkPendingException = true;

        /// <summary>
        /// contentCache is created before Initialize, so caching starts on. Initialize then builds
        /// the other buffers and calls ClearState, which empties the new cache.
        /// </summary>
        public MarkupParser(object handler, object owner) : base(owner)
        {
            if (handler is ICommandSink)
            {
                sink = (ICommandSink)handler;
            }
            contentCache = new TextBuilder();
            this.Initialize();
        }

        /// <summary>
        /// Tests option names in a fixed order, entering the first branch whose option.f(name) is
        /// true. Inside a branch, a true option.A() returns the current setting as text (a bool
        /// gives "True" or "False"); otherwise option.U() or option.c() supplies a new value and ""
        /// is returned. Names not listed here go to the base class.
        /// </summary>
        protected internal override String SetOption(ConfigOptions option)
        {
            // The two prefix options go through their setters, which write bits 1 and 2 of
            // prefixFlags.
            bool skip = !option.f("IgnoreBadAttributePrefixes");
            if (!skip)
            {
                skip = !option.A();
                if (!skip)
                    return "" + GetIgnoreBadAttributePrefixes();
                SetIgnoreBadAttributePrefixes(option.U());
            }
            else
            {
                skip = !option.f("IgnoreBadElementPrefixes");
                if (!skip)
                {
                    skip = !option.A();
                    if (!skip)
                        return "" + this.GetIgnoreBadElementPrefixes();
                    this.SetIgnoreBadElementPrefixes(option.U());
                }
                else
                {
                    // Reading CacheContent reports whether a cache builder exists. Writing true
                    // replaces any cache with a new, empty one.
                    skip = !option.f("CacheContent");
                    if (!skip)
                    {
                        skip = !option.A();
                        if (!skip)
                            return "" + IsCachingContent();
                        SetCacheContent(option.U());
                    }
                    else
                    {
                        skip = !option.f("HTMLComments");
                        if (!skip)
                        {
                            skip = !option.A();
                            if (!skip)
                                return "" + htmlComments;
                            htmlComments = option.U();
                        }
                        else
                        {
                            skip = !option.f("ResolveXPathOnSet");
                            if (!skip)
                            {
                                skip = !option.A();
                                if (!skip)
                                    return "" + resolveXPathOnSet;
                                resolveXPathOnSet = option.U();
                            }
                            else
                            {
                                // CustomNamespace keeps no value, so reading it gives "". Writing
                                // it passes option.c() to RegisterNamespace.
                                skip = !option.f("CustomNamespace");
                                if (!skip)
                                {
                                    skip = !option.A();
                                    if (!skip)
                                        return "";
                                    RegisterNamespace(option.c());
                                }
                                else
                                {
                                    skip = !option.f("PreserveWhitespace");
                                    if (!skip)
                                    {
                                        skip = !option.A();
                                        if (!skip)
                                            return "" + preserveWhitespace;
                                        preserveWhitespace = option.U();
                                    }
                                    else
                                    {
                                        skip = !option.f("ErrorOnEmptyAttr");
                                        if (!skip)
                                        {
                                            skip = !option.A();
                                            if (!skip)
                                                return "" + errorOnEmptyAttr;
                                            errorOnEmptyAttr = option.U();
                                        }
                                        else
                                        {
                                            // This test is inverted. HasXPath answers only when
                                            // option.A() is false, returning whether option.c()
                                            // selects a node; with A() true, control falls through
                                            // to the next name and then to the base class.
                                            skip = !option.f("HasXPath") || option.A();
                                            if (!skip)
                                                return "" + HasXPathMatch(option.c());
                                            skip = !option.f("CheckPendingException");
                                            if (!skip)
                                            {
                                                skip = !option.A();
                                                if (!skip)
                                                    return "" + checkPendingException;
                                                checkPendingException = option.U();
                                            }
                                            else
                                            {
                                                // Names matched by none of the branches are handled
                                                // by the base class.
                                                return base.SetOption(option);
                                            }
    
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Reached only after a new value has been stored.
            return "";
        }

        /// <summary>
        /// Only a declaration that contains a colon has any effect. The part before the first colon
        /// is used as the prefix and the rest as the URI.
        /// </summary>
        public void RegisterNamespace(String declaration)
        {
            int colon = declaration.IndexOf(":");
            if (colon > -1)
            {
                String prefix = BufferConverter.P(declaration, 0, colon);
                String uri = BufferConverter.S(declaration, colon + 1);
                QualifiedName ns = new QualifiedName(uri, prefix);
                if (recordNamespaceDeclarations)
                    namespaceDeclarations.Add(ns);
                if (ConnectionRegistry.Y(nameCache) > 0) // Then namespace has been reserved in order to match prefix and URI.
                {
                        // When ConnectionRegistry.Y(nameCache) is positive, the URI is written
                        // into every cached name whose prefix matches and whose URI is still
                        // empty, and the scope stack is not touched.
                        IEnumerator keys = ConnectionRegistry.d(nameCache);
                        while (keys.MoveNext())
                        {
                            String key = (String)keys.Current; // Prefix name.
                            NameReference name = (NameReference)ConnectionRegistry.A(nameCache, key);
                            if (name.vp.Equals(prefix) && name.d.Equals(""))
                                name.d = uri;
                        
                        }
                }
                else
                {
                    // If no scope is open yet, an empty slot is pushed first so the declaration
                    // has somewhere to go. The slot's list is created lazily, just as in
                    // AddNamespace.
                    if (namespaceScopes.S() == 0)
                        namespaceScopes.Add(null);
                    int last = namespaceScopes.S() - 1;
                    NameValueList scope = (NameValueList)namespaceScopes.E(last);
                    if (scope == null)
                    {
                        scope = new NameValueList();
                        namespaceScopes.K(scope, last);
                    }
                    scope.Add(ns);
                }
            }
        }

        public void SetIgnoreBadAttributePrefixes(bool value)
        {
        // -2 has every bit set except bit 1, so the AND clears only that bit. The -3 in
        // SetIgnoreBadElementPrefixes does the same for bit 2.
        prefixFlags = value ? prefixFlags | 1 : prefixFlags & -2;
        }

        public bool GetIgnoreBadAttributePrefixes()
        {
            return (prefixFlags & 1) != 0;
        }

        public void SetIgnoreBadElementPrefixes(bool value)
        {
        prefixFlags = value ? prefixFlags | 2 : prefixFlags & -3;
        }

        public bool GetIgnoreBadElementPrefixes()
        {
            return (prefixFlags & 2) != 0;
        }

        public bool IsRawCaptureActive()
        {
            return rawCapture != null;
        }

        /// <summary>
        /// This must run before ClearState, which trims and clears the objects it creates.
        /// </summary>
        private void Initialize()
        {
            textBuffer = new TextBuilder();
            entityName = new TextBuilder(16);
            tokenBuffer = new TextBuilder(16);
            entityValue = new TextBuilder(16);
            openElements = new NameValueList();
            namespaceScopes = new NameValueList();
            pendingAttributes = new NameValueList();
            namespaceDeclarations = new NameValueList();
        ClearState();
        }

        /// <summary>
        /// Returns the parser to the start of a document: state 0, empty buffers and stacks, no
        /// tree, no selection and position 0. It does not touch selectedXPath, nameCache or any
        /// option; Reset clears selectedXPath itself.
        /// </summary>
        private void ClearState()
        {
        this.state = 0;
        this.previousChar = ' ';
        this.charBeforePrevious = ' ';
            inScript = false;
            textBuffer.TrimTo(0);
            entityName.TrimTo(0);
            tokenBuffer.TrimTo(0);
            entityValue.TrimTo(0);
            elementName = "";
        attributeName = "";

        position = 0;
        elementStart = 0;

            openElements.Clear();
            namespaceScopes.Clear();
        currentNode = null;
        selectedNode = null;
            pendingAttributes.Clear();
            namespaceDeclarations.Clear();
        defaultNamespace = this.emptyNamespace;
            if (contentCache != null) contentCache.TrimTo(0);
        if (rawCapture != null)
            rawCapture.TrimTo(0);
            k("utf-8"); // Initial default.
        }

        public void ParseString(String text)
        {
            // Same as FeedCharacters; the string may be any fragment of a document.
            FeedCharacters(text);
        }

        public void Close()
        {
            this.Reset();
        }

        /// <summary>
        /// Turning the cache on discards anything cached before. 65536 is only the starting
        /// capacity.
        /// </summary>
        public void SetCacheContent(bool value)
        {
            contentCache = value ? new TextBuilder(65536) : null;
        }

        public bool IsCachingContent()
        {
            return contentCache != null;
        }

        /// <summary>
        /// After a successful SelectXPath this is the selected node's vj list; otherwise it is
        /// pendingAttributes, the attributes of the tag being read.
        /// </summary>
        public NameValueList GetSelectedChildren()
        {
            return selectedNode != null ? selectedNode.vj : pendingAttributes;
        }

        internal void AddAttribute(String localName, String uri, String prefix, String value)
        {
            pendingAttributes.Add(new XmlNode(localName, uri, prefix, value));
        }

        public int GetNamespaceDeclarationCount()
        {
            return namespaceDeclarations.S();
        }

        /// <summary>
        /// Turning the tree on also turns on namespace awareness, so prefixes must resolve (or be
        /// excused through prefixFlags) and end tags must balance. Turning it off leaves
        /// namespaceAware as it was.
        /// </summary>
        public void SetBuildTree(bool value)
        {
            buildTree = value;
            if (value) namespaceAware = true;
        }

        /// <summary>
        /// Characters are handled one at a time and all state is kept between calls. A document can
        /// therefore arrive in any number of pieces, split anywhere, even inside a tag or an
        /// entity.
        /// </summary>
        public void FeedCharacters(String text)
        {
            for (int length = text.Length, i = 0; i < length; i++)
            {
                ProcessChar(text[i]);
            }
        }

        public void Reset()
        {
        // Text still in the buffer is emitted before ClearState would discard it. h is then called
        // with a null exception.
        FlushText(0);
            ClearState();
            selectedXPath = "";
        h((Exception)null);
        }

        /// <summary>
        /// Gives "" when nothing is selected, otherwise the text of the selected node's g builder.
        /// FlushText and FlushDeclaration append to that builder while the tree is built.
        /// </summary>
        public String GetSelectedValue()
        {
        if (selectedNode == null)
                return "";
            return selectedNode.g.GetText();
        }

        /// <summary>
        /// Unlike SelectXPath, this answers false instead of throwing when no tree exists, and it
        /// never changes the selection. A null, "" or "." path gives false.
        /// </summary>
        public bool HasXPathMatch(String xpath)
        {
            bool valid = xpath != null && !xpath.Equals("") && !xpath.Equals(".");
            if (!valid)
                return false;
        if (currentNode == null)
                return false;
            return SelectNode(xpath) != null;
        }

        /// <summary>
        /// A leading '/' makes the path absolute: the slash is removed and the walk starts at
        /// currentNode. Without it, the walk starts at selectedNode when one exists. The steps
        /// split on '/' go to node.k with the absolute flag; when steps.j() is false or there is no
        /// start node, the start node (possibly null) is returned as is.
        /// </summary>
        public DocumentNode SelectNode(String xpath)
        {
        bool absolute = false;
            if (xpath.StartsWith("/"))
            {
                absolute = true;
                xpath = BufferConverter.S(xpath, 1);
            }
            DocumentNode node = null;
            if (absolute || selectedNode == null)
                node = currentNode;
            else
                node = selectedNode;
            Tokenizer steps = new Tokenizer(xpath, "/");
            if (steps.j() && node != null)
            {
                node = node.k(steps, absolute);
            }
            return node;
        }

        /// <summary>
        /// A trivial path (null, "" or ".") is accepted silently. Any other path must select a
        /// node, or CertificateException 207 is thrown. Because this goes through SelectXPath, a
        /// valid path also becomes the selection, and a missing tree raises code 210.
        /// </summary>
        public void ValidateXPath(String xpath)
        {
            bool valid = xpath != null && !xpath.Equals("") && !xpath.Equals(".");
            if (!valid)
                return;
            valid = SelectXPath(xpath);
            if (!valid)
            {
                throw new CertificateException(207, "Invalid XPath.");
            }
        }

        /// <summary>
        /// On success, the selection, pendingAttributes and namespaceDeclarations all switch to the
        /// chosen node's lists. Later reads through GetSelectedChildren and
        /// GetNamespaceDeclarationCount then refer to that node. A path that selects nothing
        /// returns false and changes nothing.
        /// </summary>
        public bool SelectXPath(String xpath)
        {
            bool valid = xpath != null && !xpath.Equals("") && !xpath.Equals(".");
            if (!valid)
                return false;
        if (currentNode == null)
            {
                throw new CertificateException(210, "DOM tree unavailable (set BuildDOM to true and reparse).");
            }
            DocumentNode node = SelectNode(xpath);
            if (node != null)
            {
                selectedNode = node;
                pendingAttributes = selectedNode.vj;
                namespaceDeclarations = selectedNode.vi;
                if (resolveXPathOnSet)
                {
                    xpath = node.j();
                }
                selectedXPath = xpath;
            }
            return node != null;
        }

        protected internal bool IsWhitespace(char c)
        {
            // Accepts space, tab, LF, CR and form feed, plus any character listed in
            // extraWhitespaceChars.
            return c == ' ' || c == 0x0009 || c == '\n' || c == '\r' || c == '\f' || extraWhitespaceChars.IndexOf(c) != -1;
        }

        protected internal bool IsNameChar(char c)
        {
            // Accepts every start character plus '-', '.', the digits, U+00B7 and the ranges
            // U+0300–036F and U+203F–2040. So "a-1" can be a name but "1a" cannot, because '1'
            // fails IsNameStartChar.
            return IsNameStartChar(c) || c == '-' || c == '.' || (c >= '0' && c <= '9') || c == 0x00b7 || (c >= 0x0300 && c <= 0x036f) || (c >= 0x203f && c <= 0x2040) || extraNameChars.IndexOf(c) != -1;
        }

        protected internal bool IsNameStartChar(char c)
        {
            // ':' counts as a name character, so a prefixed name such as "x:item" is collected as
            // one token and split later. The gaps at U+00D7 and U+00F7 leave those two characters
            // out of the Latin-1 letter ranges.
            return c == ':' || (c >= 'A' && c <= 'Z') || c == '_' || (c >= 'a' && c <= 'z') || (c >= 0x00c0 && c <= 0x00d6) || (c >= 0x00d8 && c <= 0x00f6) || (c >= 0x00f8 && c <= 0x02ff) || (c >= 0x0370 && c <= 0x037d) || (c >= 0x037f && c <= 0x1fff) || (c >= 0x200c && c <= 0x200d) || (c >= 0x2070 && c <= 0x218f) || (c >= 0x2c00 && c <= 0x2fef) || (c >= 0x3001 && c <= 0xd7ff) || (c >= 0xf900 && c <= 0xfdcf) || (c >= 0xfdf0 && c <= 0xfffd);
        }

        /// <summary>
        /// Every name is accepted, so the branches in states 1 and 29 that would fall back to
        /// literal text on a rejected name do not fire.
        /// </summary>
        private bool AcceptTagName(TextBuilder name)
        {
            return true;
        }

        private void AppendText(char c)
        {
        textBuffer.Append(c);
        }

        private void AppendText(String text)
        {
        textBuffer.Append(text);
        }

        /// <summary>
        /// Emits the text buffer in one of four ways, chosen by what ended the text: 0 sends all of
        /// it as content, 1 sends all of it through EmitText, and 2 and 3 split off trailing
        /// whitespace. An empty buffer emits nothing in any mode.
        /// </summary>
        private void FlushText(int mode)
        {
            if (textBuffer.GetLength() == 0)
                return;
            switch (mode)
            {
                // Mode 0 sends the whole buffer as content and, when a tree is built, appends it
                // to the current node's text.
                case 0:
                    String text = textBuffer.GetText();
                EmitEntityText(text);
                    if (buildTree && currentNode != null)
                    {
                        currentNode.g.Append(text);
                    }
                    break;
                // Mode 1 is used by state 8 for whitespace that follows a tag.
                case 1:
                    EmitText(textBuffer.GetText());
                    break;
                // Mode 2 runs when a '<' arrives. end moves back over trailing whitespace; the
                // part before end is content and the rest goes through EmitText, unless
                // preserveWhitespace keeps all of it as content. For "ab \n", end moves from 4 to
                // 2, so "ab" is content and " \n" goes to EmitText.
                case 2:
                    int end = textBuffer.GetLength();
                    while (end > 0 && IsWhitespace(BufferConverter.h(textBuffer, end - 1)))
                        end--;
                    if (preserveWhitespace)
                        end = textBuffer.GetLength();
                    if (end > 0)
                    {
                        text = BufferConverter.t(textBuffer, 0, end);
                    EmitEntityText(text);
                        if (buildTree && currentNode != null)
                        {
                            currentNode.g.Append(text);
                        }
                    }
                    if (end < textBuffer.GetLength())
                    {
                        EmitText(BufferConverter.I(textBuffer, end));
                    }
                    break;
                // Mode 3 runs at a newline. It sends the content before the trailing whitespace
                // and keeps that whitespace in a new buffer, so it leads the next piece. For
                // "ab\n" it sends "ab" and keeps "\n"; the next line "cd\n" then sends "\ncd".
                // preserveWhitespace is not consulted here.
                case 3:
                    end = textBuffer.GetLength();
                    while (end > 0 && IsWhitespace(BufferConverter.h(textBuffer, end - 1)))
                        end--;
                    if (end > 0)
                    {
                        text = BufferConverter.t(textBuffer, 0, end);
                    EmitEntityText(text);
                        if (buildTree && currentNode != null)
                        {
                            currentNode.g.Append(text);
                        }
                    }
                    textBuffer = new TextBuilder(BufferConverter.I(textBuffer, end));
                    // Returns early so the whitespace just kept is not trimmed away below.
                    return;
            }
            textBuffer.TrimTo(0);
        }

        /// <summary>
        /// Pending text is emitted first, so the entity event follows the text before it. The five
        /// predefined names and numeric references are replaced only when a tree is built.
        /// Otherwise, and for a numeric reference that fails to parse, the literal '&amp;' plus the
        /// name is used. Without a tree, "&amp;foo;" stays "&amp;foo;"; with a tree, "&amp;#65;"
        /// gives 'A' because int.Parse("65") is 65.
        /// </summary>
        private void ResolveEntity(char terminator)
        {
        FlushText(0);

            entityValue.TrimTo(0);
            String name = entityName.GetText();
            if (buildTree)
            {
                if (name.Equals("lt"))
                {
                    entityValue.Append("<");
                }
                else if (name.Equals("gt"))
                {
                    entityValue.Append(">");
                }
                else if (name.Equals("amp"))
                {
                    entityValue.Append("&");
                }
                else if (name.Equals("apos"))
                {
                    entityValue.Append("'");
                }
                else if (name.Equals("quot"))
                {
                    entityValue.Append("\"");
                }
                else if (name.StartsWith("#"))
                {
                    try
                    {
                        char ch;
                        if (name.StartsWith("#x"))
                        {
                            ch = (char)BufferConverter.JR(BufferConverter.S(name, 2));
                        }
                        else
                        {
                            ch = (char)int.Parse(BufferConverter.S(name, 1));
                        }
                        entityValue.Append(ch);
                    }
                    catch (Exception) {}
                }
            }
            if (entityValue.GetLength() == 0)
            {
                entityValue.Append('&');
                entityValue.Append(name);
                // Only a ';' belongs to the reference. Any other terminator is reprocessed by the
                // calling state.
                if (terminator == ';')
                    entityValue.Append(terminator);
            }
            // The sink may replace entityValue here, before the calling state appends it.
            EmitEntityReference(name, entityValue);

            entityName.TrimTo(0);
        }

        /// <summary>
        /// Runs when the tag name ends. Text before the tag is emitted, the name moves from
        /// tokenBuffer into elementName, and an empty scope is pushed so this tag's xmlns
        /// attributes land in it. With namespace awareness, the name is also given to
        /// openElements.P.
        /// </summary>
        private void StartTag()
        {
        FlushText(0);

            elementName = tokenBuffer.GetText();
            tokenBuffer.TrimTo(0);
            attributeName = "";

            PushNamespaceScope();

            if (namespaceAware)
            {
                openElements.P(elementName);
            }
        }

        private void EndAttributeName()
        {
            attributeName = tokenBuffer.GetText();
            tokenBuffer.TrimTo(0);
        }

        /// <summary>
        /// Finishes one attribute, with tokenBuffer holding its value. With namespace awareness, a
        /// name starting with "xmlns" is a declaration: the prefix is the part after the first
        /// colon, or "" when there is none, and the value is the URI. A declaration goes into the
        /// current scope and to the sink, not into the attribute list.
        /// </summary>
        private void EndAttribute()
        {
            if (namespaceAware && attributeName.StartsWith("xmlns"))
            {
                String prefix = "";
                int colon = attributeName.IndexOf(":");
                if (colon > 0)
                    prefix = BufferConverter.S(attributeName, colon + 1);
                String uri = tokenBuffer.GetText();
                QualifiedName ns = new QualifiedName(uri, prefix);
                if (prefix.Equals("xmlns"))
                {
                    defaultNamespace = ns;
                }
                if (recordNamespaceDeclarations)
                {
                    namespaceDeclarations.Add(ns);
                }
                AddNamespace(ns);
                EmitNamespaceDeclaration(prefix, uri);
            }
            else
            {
                NameReference name = null;
                try
                {
                    // An unknown prefix throws only when its prefixFlags bit is clear. The error
                    // is caught here so the attribute is still kept, under an unresolved
                    // NameReference built from its raw name.
                    name = ResolveAttributeName(attributeName);
                }
                catch (CertificateException)
                {
                    name = new NameReference(attributeName);
                }
                AddAttribute(name.f, name.d, name.vp, tokenBuffer.GetText());
            }
            attributeName = "";
            tokenBuffer.TrimTo(0);
        }

        /// <summary>
        /// For "&lt;a/&gt;", the name is copied back into tokenBuffer because CloseElement reads
        /// the tag from there. Both the start and the end event then fire with isEmpty true.
        /// </summary>
        private void CloseEmptyElement()
        {
            tokenBuffer.TrimTo(0);
            tokenBuffer.Append(elementName);
            OpenElement(selfClosingTag);
            CloseElement(selfClosingTag);
        }

        /// <summary>
        /// Fires the start event with the resolved URI and local name. When a tree is built, it
        /// also makes a DocumentNode under currentNode holding the pending attributes, the
        /// namespace declarations and the tag's start and current positions, and makes it current.
        /// Fresh lists follow because the old ones were handed to the node.
        /// </summary>
        private void OpenElement(bool isEmpty)
        {
            NameReference name = null;
            if (namespaceAware)
            {
                name = ResolveElementName(elementName);
            }
            else
            {
                name = new NameReference(elementName);
            }
            if (elementName.Length == 6 && BufferConverter.W(elementName, "SCRIPT"))
            {
                inScript = true;
            }
            EmitStartElement(name.d, name.f, elementName, isEmpty);
            if (buildTree)
            {
                currentNode = new DocumentNode(currentNode, name, pendingAttributes, namespaceDeclarations, elementStart, position);
                namespaceDeclarations = new NameValueList();
            }
            pendingAttributes = new NameValueList();
            elementName = "";
        }

        /// <summary>
        /// Handles an end tag named in tokenBuffer, or the end half of an empty element. Text
        /// before it is emitted first, then the end event fires. The node's end fields are set, and
        /// currentNode becomes currentNode.d() when that is not null.
        /// </summary>
        private void CloseElement(bool isEmpty)
        {
        FlushText(0);

            String tag = tokenBuffer.GetText();
            NameReference name = null;

            if (namespaceAware)
            {
                name = ResolveElementName(tag);
            }
            else
            {
                name = new NameReference(tag);
            }
            if (inScript && BufferConverter.W(tag, "SCRIPT"))
            {
                inScript = false;
            }
            EmitEndElement(name.d, name.f, tag, isEmpty);
            if (buildTree && currentNode != null)
            {
                currentNode.K = position; // Ending the element.
                if (isEmpty)
                {
                    currentNode.p = currentNode.F;
                }
                else
                {
                    currentNode.p = elementStart;
                }
                if (currentNode.d() != null)
                {
                    currentNode.d().h(currentNode);
                    currentNode = currentNode.d();
                }
            }

            if (namespaceAware)
            {
                // With namespace awareness, the end tag must equal openElements.U() and
                // openElements.I() must be false, or CertificateException 201 is thrown. After
                // that, each namespace in the closing scope is reported through EmitNamespaceUri.
                if (openElements.I() || !tag.Equals(openElements.U()))
                {
                    throw new CertificateException(201, "Unbalanced element tag: " + tag);
                }
                openElements.j(openElements.S() - 1);
                NameValueList scope = (NameValueList)namespaceScopes.E(namespaceScopes.S() - 1);
                if (scope != null)
                {
                    int i = 0;
                    while (i < scope.S())
                    {
                        QualifiedName ns = (QualifiedName)scope.E(i);
                        EmitNamespaceUri(ns.S());
                        i++;
                    }
                }
            }

            // The scope pushed by StartTag is popped in both modes. defaultNamespace is then
            // recomputed from the remaining scopes and is null when none declares the empty
            // prefix.
            PopNamespaceScope();
        defaultNamespace = FindNamespace("");
            tokenBuffer.TrimTo(0);
        }

        /// <summary>
        /// The comment text in tokenBuffer has no "--" markers and no '&gt;'; the text before the
        /// comment is sent first.
        /// </summary>
        private void FlushComment()
        {
        FlushText(0);
            EmitComment(tokenBuffer.GetText());
            tokenBuffer.TrimTo(0);
        }

        /// <summary>
        /// tokenBuffer holds the text between "&lt;?" and "?&gt;". After the first space,
        /// attributePattern finds name=value pairs; each pair becomes a pending attribute, and when
        /// BufferConverter.W(key, "encoding") holds, the value is passed to k. The attributes are
        /// cleared once the event is sent.
        /// </summary>
        private void FlushProcessingInstruction()
        {
        FlushText(0);

            String text = tokenBuffer.GetText();
            int space = text.IndexOf(" ");
            if (space > -1)
            {
                String attributes = BufferConverter.S(text, space + 1);
                AttributeMatchCursor match = attributePattern.V(attributes);
                if (match.N())
                {
                    do
                    {
                        String key = match.S(1);
                        String value = match.S(3);
                        if (BufferConverter.W(key, "encoding"))
                        {
                            k(value);
                        }
                        pendingAttributes.Add(new XmlNode(key, "", "", value));
                    } while (match.U());
                }
            }
            EmitProcessingInstruction(text);
            pendingAttributes.Clear();
            tokenBuffer.TrimTo(0);
        }

        /// <summary>
        /// tokenBuffer holds everything after "&lt;!" up to the closing '&gt;', including any
        /// quoted strings and bracketed subset. For "&lt;!DOCTYPE html&gt;" that is "DOCTYPE html".
        /// </summary>
        private void FlushDoctype()
        {
        FlushText(0);
            EmitDoctype(tokenBuffer.GetText());
            tokenBuffer.TrimTo(0);
        }

        /// <summary>
        /// Used for "&lt;![NAME[...]]&gt;". tokenBuffer holds NAME and textBuffer holds the body.
        /// No FlushText comes first, because textBuffer holds the body here; it was already emptied
        /// when the '&lt;' arrived. A CDATA body is appended to the node's text as is, without
        /// entity resolution.
        /// </summary>
        private void FlushDeclaration()
        {
        this.EmitDeclaration(tokenBuffer.GetText().Trim(), textBuffer.GetText());
            if (buildTree && tokenBuffer.GetText().Equals("CDATA") && currentNode != null)
            {
                currentNode.g.Append(textBuffer);
            }
            tokenBuffer.TrimTo(0);
            textBuffer.TrimTo(0);
        }

        /// <summary>
        /// A cached name is checked again against the current scopes, because one prefix can map to
        /// different URIs in different parts of a document; a changed URI gets its own cache entry.
        /// A new name is split at its first colon. "x:item" gives prefix "x" and local name "item",
        /// while "item" gives prefix "" and so looks up the default namespace.
        /// </summary>
        private NameReference ResolveElementName(String qualifiedName)
        {
            NameReference name = FindCachedName(qualifiedName);
            if (name != null)
            {
                String uri = LookupElementNamespace(name.vp);
                if (uri != name.d) // We've matched an element on the stack using the prefix, but the actual namespace differs.
                {
                    name = CacheName(qualifiedName, name.vp, name.f, uri);
                }
            }
            else
            {
                String text = qualifiedName;
                int colon = text.IndexOf(':');
                String localName = BufferConverter.S(text, colon + 1);
                String prefix = "";
                if (colon > 0)
                    prefix = BufferConverter.P(text, 0, colon);
                String ns = LookupElementNamespace(prefix);
                name = CacheName(qualifiedName, prefix, localName, ns);
            }
            return name;
        }

        /// <summary>
        /// An unknown prefix builds error 202, which is thrown unless bit 2 of prefixFlags is set;
        /// in that case it is passed to N and "" is used as the URI. An unprefixed element with no
        /// default namespace declared also counts as unknown, which the starting prefixFlags of 3
        /// makes non-fatal.
        /// </summary>
        private String LookupElementNamespace(String prefix)
        {
            QualifiedName ns = FindNamespace(prefix);
            if (ns == null)
            {
                CertificateException error = new CertificateException(202, "Unknown element prefix (can't find namespace).");
                if (!GetIgnoreBadElementPrefixes())
                {
                    throw error;
                }
                N(error);
                return "";
            }
            return ns.S();
        }

        /// <summary>
        /// An unprefixed attribute gets "" without any lookup, so unlike an element it never takes
        /// the default namespace. An unknown prefix builds error 203, which is thrown unless bit 1
        /// is set.
        /// </summary>
        private String LookupAttributeNamespace(String prefix)
        {
            if (prefix == null || prefix.Length == 0)
            {
                return "";
            }
            QualifiedName ns = FindNamespace(prefix);
            if (ns == null)
            {
                CertificateException error = new CertificateException(203, "Unknown attribute prefix (can't find namespace).");
                if (!GetIgnoreBadAttributePrefixes())
                {
                    throw error;
                }
                N(error);
                return "";
            }
            return ns.S();
        }

        private NameReference FindCachedName(String qualifiedName)
        {
            return (NameReference)ConnectionRegistry.A(nameCache, qualifiedName);
        }

        /// <summary>
        /// An entry is stored under "qualifiedName:uri" when the URI is not empty, and a newly made
        /// one is also stored under the bare qualified name, where FindCachedName looks. For
        /// example, "x:a" with URI "urn:1" is stored under "x:a:urn:1" and under "x:a". An empty
        /// URI uses the bare name alone.
        /// </summary>
        internal NameReference CacheName(String qualifiedName, String prefix, String localName, String uri)
        {
            String key = qualifiedName;
            if (uri != null && uri.Length > 0)
            {
                key += ":" + uri;
            }
            NameReference name = (NameReference)ConnectionRegistry.A(nameCache, key);
            if (name == null)
            {
                name = new NameReference(prefix, localName, uri, qualifiedName);
                ConnectionRegistry.h(nameCache, key, name);
                if (uri != null && uri.Length > 0)
                {
                    ConnectionRegistry.h(nameCache, qualifiedName, name);
                }
            }
            return name;
        }

        /// <summary>
        /// An empty stack is ignored; this happens when an end tag arrives with no start tag before
        /// it.
        /// </summary>
        private void PopNamespaceScope()
        {
            if (namespaceScopes.S() > 0)
            {
                namespaceScopes.j(namespaceScopes.S() - 1);
            }
        }

        /// <summary>
        /// Pushes null rather than a list; AddNamespace creates the list only when an element
        /// actually declares a namespace.
        /// </summary>
        private void PushNamespaceScope()
        {
            namespaceScopes.Add(null);
        }

        /// <summary>
        /// Adds to the innermost scope, which is the one StartTag pushed for the tag being read.
        /// </summary>
        private void AddNamespace(QualifiedName ns)
        {
            int last = namespaceScopes.S() - 1;
            NameValueList scope = (NameValueList)namespaceScopes.E(last);
            if (scope == null)
            {
                scope = new NameValueList();
                namespaceScopes.K(scope, last);
            }
            scope.Add(ns);
        }

        /// <summary>
        /// Searches the scopes from innermost to outermost, and each scope in declaration order,
        /// comparing prefix with ns.U(). An inner declaration therefore hides an outer one with the
        /// same prefix. A null prefix is treated as "". The result is null when no scope matches.
        /// </summary>
        private QualifiedName FindNamespace(String prefix)
        {
        prefix = (prefix == null) ? "" : prefix;
            int i = namespaceScopes.S() - 1;

            while (i >= 0)
            {
                NameValueList scope = (NameValueList)namespaceScopes.E(i);
                if (scope != null)
                {
                    int j = 0;
                    while (j < scope.S())
                    {
                        QualifiedName ns = (QualifiedName)scope.E(j);
                        if (prefix.Equals(ns.U()))
                        {
                            return ns;
                        }
                        j++;
                    }
                }
                i--;
            }
            return null;
        }

        /// <summary>
        /// The "xml" prefix is bound to its fixed URI without any lookup, and a cached name with
        /// that prefix keeps its stored URI. Every other prefix follows the same check-or-split
        /// steps as ResolveElementName, but through LookupAttributeNamespace.
        /// </summary>
        private NameReference ResolveAttributeName(String qualifiedName)
        {
            NameReference name = FindCachedName(qualifiedName);
            if (name != null)
            {
                String uri = name.vp.Equals("xml") ? name.d : LookupAttributeNamespace(name.vp);
                if (uri != name.d) // We've matched an element on the stack using the prefix, but the actual namespace differs.
                {
                    name = CacheName(qualifiedName, name.vp, name.f, uri);
                }
            }
            else
            {
                String localName = qualifiedName;
                String ns = "";
                String prefix = "";
                int colon = qualifiedName.IndexOf(':');
                if (colon > 0)
                {
                    prefix = BufferConverter.P(qualifiedName, 0, colon);
                    if (prefix.Equals("xml"))
                    {
                        ns = "http://www.w3.org/XML/1998/namespace";
                    }
                    localName = BufferConverter.S(qualifiedName, colon + 1);
                }
                if (!prefix.Equals("xml"))
                    ns = LookupAttributeNamespace(prefix);
                name = CacheName(qualifiedName, prefix, localName, ns);
            }
            return name;
        }

        /// <summary>
        /// Every character enters here. It is copied to the content cache and to raw capture when
        /// they exist, position is advanced, and then the character is dispatched on state.
        /// </summary>
        protected internal void ProcessChar(char c)
        {
            if (contentCache != null)
            {
                contentCache.Append(c);
            }
            if (rawCapture != null)
            {
                rawCapture.Append(c);
            }
            position++;
            HandleChar(c);
        }

        /// <summary>
        /// Many cases change state and call HandleChar again with the same character so the new
        /// state consumes it. Those paths return at once, and the inner call records the character.
        /// Plain breaks reach the end, which records the character and calls base.k() when
        /// checkPendingException is set.
        /// </summary>
        private void HandleChar(char c)
        {

            switch (state)
            {
                // State 8 follows a closed tag or other markup and gathers whitespace. At the
                // first other character that whitespace goes to EmitText, except when
                // preserveWhitespace is on and the character is not '<', in which case it stays to
                // join the text. The character is then handled in state 0.
                case 8:
                    if (IsWhitespace(c))
                    {
                        AppendText(c);
                        break;
                    }
                    if (c == '<' || !preserveWhitespace)
                        FlushText(1);
                    state = 0;
                    HandleChar(c);
                    return;
                // State 0 is plain text. '&' starts an entity, '<' ends the run with FlushText(2)
                // and begins a tag, and a newline may flush the line.
                case 0:
                    switch (c)
                    {
                        case '&':
                            entityName.TrimTo(0);
                            state = 14;
                            break;
                        case '<':
                            FlushText(2);
                            tokenBuffer.TrimTo(0);
                            state = 2;
                            break;
                        case '\n':
                            AppendText(c);
                            if (splitTextAtNewline)
                                FlushText(3);
                            break;
                        default:
                            AppendText(c);
                            break;
                    }
                    break;
                // State 14 is an entity in text. Name characters and '#' are collected, and
                // anything else ends the name. The replacement goes into the text, and a
                // terminator other than ';' is handled again in state 0. For "a &amp b" with a
                // tree, the space ends "amp", "a " is emitted, '&' starts the new text, and then
                // the space is appended.
                case 14:
                    if (IsNameChar(c) || c == '#')
                    {
                        entityName.Append(c);
                    }
                    else
                    {
                        // With raw capture active, the name and its terminator are copied into the
                        // text unchanged instead of being resolved.
                        if (IsRawCaptureActive())
                        {
                            AppendText(entityName.GetText());
                            AppendText(c);
                            entityName.TrimTo(0);
                        }
                        else
                        {
                            ResolveEntity(c);
                            AppendText(entityValue.GetText());
                        }
                        state = 0;
                        if (c != ';')
                        {
                            HandleChar(c);
                            return;
                        }
                    }
                    break;
                // State 15 is an entity inside an unquoted attribute value. Its replacement joins
                // the value, and parsing returns to state 7.
                case 15:
                    if (IsNameChar(c) || c == '#')
                    {
                        entityName.Append(c);
                    }
                    else
                    {
                        ResolveEntity(c);
                        tokenBuffer.Append(entityValue.GetText());
                        state = 7;
                        if (c != ';')
                        {
                            HandleChar(c);
                            return;
                        }
                    }
                    break;
                // State 16 is an entity inside a single-quoted value and returns to state 11. With
                // raw capture active, '&', the name and the terminator are kept literally in the
                // value.
                case 16:
                    if (IsNameChar(c) || c == '#')
                    {
                        entityName.Append(c);
                    }
                    else
                    {
                        if (IsRawCaptureActive())
                        {
                            tokenBuffer.Append("&");
                            tokenBuffer.Append(entityName.GetText());
                            tokenBuffer.Append(c);
                            entityName.TrimTo(0);
                        }
                        else
                        {
                            ResolveEntity(c);
                            tokenBuffer.Append(entityValue.GetText());
                        }
                        state = 11;
                        if (c != ';')
                        {
                            HandleChar(c);
                            return;
                        }
                    }
                    break;
                // State 17 is an entity inside a double-quoted value and returns to state 12.
                case 17:
                    if (IsNameChar(c) || c == '#')
                    {
                        entityName.Append(c);
                    }
                    else
                    {
                        ResolveEntity(c);
                        tokenBuffer.Append(entityValue.GetText());
                        state = 12;
                        if (c != ';')
                        {
                            HandleChar(c);
                            return;
                        }
                    }
                    break;

                // Comments, etc.

                case 21:
                    // State 21 is a processing instruction body. The '?' is appended like any
                    // character, so when '>' follows, it is trimmed before the flush. "<?xml v?>"
                    // gives "xml v".
                    if (c == '>' && previousChar == '?')
                    {
                        if (tokenBuffer.GetLength() > 0)
                        {
                            tokenBuffer.TrimTo(tokenBuffer.GetLength() - 1);
                        }
                        FlushProcessingInstruction();
                        state = 8;
                    }
                    else
                    {
                        tokenBuffer.Append(c);
                    }
                    break;
                // State 19 comes after "<!-". A second '-' clears the buffer and starts the
                // comment body; any other character turns the text into a doctype-like declaration
                // in state 23.
                case 19:
                    if (c == '-')
                    {
                        tokenBuffer.TrimTo(0);
                        state = 20;
                    }
                    else
                    {
                        state = 23;
                        tokenBuffer.Append(c);
                    }
                    break;
                // State 20 is the comment body. A '-' is held back until the next character shows
                // whether "--" has started.
                case 20:
                    if (c == '-')
                    {
                        state = 30;
                    }
                    else
                    {
                        tokenBuffer.Append(c);
                    }
                    break;
                // State 30 means one '-' has been seen. A second '-' ends the body; otherwise the
                // held '-', which is previousChar, is restored before the current character. So
                // "a-b" inside a comment keeps all three characters.
                case 30:
                    if (c == '-')
                    {
                        if (!IsRawCaptureActive())
                            FlushComment();
                        state = 31;
                    }
                    else
                    {
                        tokenBuffer.Append(previousChar);
                        tokenBuffer.Append(c);
                        state = 20;
                    }
                    break;
                // State 31 comes after "--", where only '>' may follow or CertificateException 204
                // is thrown. With htmlComments, whitespace is skipped, and a '-' goes back to
                // state 19, where another '-' opens a new comment body.
                case 31:
                    if (htmlComments)
                    {
                        if (c == '-')
                        {
                            state = 19;
                            break;
                        }
                        else if (char.IsWhiteSpace(c))
                        {
                            break;
                        }
                    }
                    if (c != '>')
                    {
                        throw new CertificateException(204, "Invalid XML: extra characters in comment declaration.");
                    }
                    // In raw capture mode the comment was not flushed at "--", so it is flushed
                    // here instead.
                    if (IsRawCaptureActive())
                        FlushComment();
                    state = 8;
                    break;
                // State 25 collects the keyword of a "<![" declaration until '['. A "]>" ends a
                // declaration that has no body, after trimming the ']' already buffered.
                case 25:
                    if (c == '[')
                    {
                        state = 24;
                    }
                    else if (c == '>' && previousChar == ']')
                    {
                        tokenBuffer.TrimTo(tokenBuffer.GetLength() - 1);
                        FlushDeclaration();
                        state = 0;
                    }
                    else
                    {
                        tokenBuffer.Append(c);
                    }
                    break;
                // State 24 collects the declaration body in textBuffer until "]]>". Both ']' were
                // appended before the '>' arrived, so two characters are trimmed.
                // "<![CDATA[a<b]]>" gives the keyword "CDATA" and the body "a<b", with the '<'
                // kept literally.
                case 24:
                    if (c == '>' && previousChar == ']' && charBeforePrevious == ']')
                    {
                        textBuffer.TrimTo(textBuffer.GetLength() - 2);
                        FlushDeclaration();
                        state = 0;
                    }
                    else
                    {
                        textBuffer.Append(c);
                    }
                    break;
                // State 22 comes just after "<!". '[' opens a declaration, '-' a possible comment,
                // '>' an empty "<!>" that is dropped, and anything else a doctype.
                case 22:
                    if (c == '[')
                    {
                        state = 25;
                    }
                    else if (c == '-')
                    {
                        tokenBuffer.Append(c);
                        state = 19;
                    }
                    else if (c == '>')
                    {
                        state = 8;
                    }
                    else
                    {
                        state = 23;
                        tokenBuffer.Append(c);
                    }
                    break;
                // State 23 is doctype text up to '>'. '[' and quotes move to states that wait for
                // their closing character, so a '>' inside them does not end the doctype. The
                // final '>' is appended only after the flush and so is not part of the emitted
                // text.
                case 23:
                    if (c == '>')
                    {
                        state = 8;
                        FlushDoctype();
                    }
                    else if (c == '[')
                    {
                        state = 28;
                    }
                    else if (c == '"')
                    {
                        state = 27;
                    }
                    else if (c == '\'')
                    {
                        state = 26;
                    }
                    tokenBuffer.Append(c);
                    break;
                // State 28 is inside the bracketed subset; only ']' returns to state 23.
                case 28:
                    if (c == ']')
                    {
                        state = 23;
                    }
                    tokenBuffer.Append(c);
                    break;
                // States 26 and 27 wait for the matching single or double quote, then return to
                // state 23.
                case 26:
                    if (c == '\'')
                    {
                        state = 23;
                    }
                    tokenBuffer.Append(c);
                    break;
                case 27:
                    if (c == '"')
                    {
                        state = 23;
                    }
                    tokenBuffer.Append(c);
                    break;

                // Parse the tag, and set element/non-element accordingly.
                case 2:
                    // position already counts the character after '<'. For "ab<c" it is 4 here, so
                    // elementStart is 2, the zero-based index of '<'.
                    elementStart = position - 2;
                    if (IsNameStartChar(c) || c == '/' || c == '?' || c == '!') // Then it's a start element.
                    {
                        state = 1;
                        HandleChar(c);
                        return;
                    }
                    // Otherwise the '<' was literal, as in "a < b". It is put back into the text
                    // and the character is handled again in state 0.
                    AppendText('<');
                    state = 0;
                    HandleChar(c);
                    return;
                // State 1 reads the tag name. The character that moved state 2 here is handled
                // again first, so a name start character is collected, and a '/' directly after
                // '<' leads to the end tag state.
                case 1:
                    if (IsNameChar(c))
                    {
                        tokenBuffer.Append(c);
                    }
                    else if (c == '!') // Then it's a comment, or CDATA section.
                    {
                        tokenBuffer.TrimTo(0); // Clear out the "<".
                        FlushText(0);
                        state = 22;
                    }
                    else if (c == '?') // It's a PI.
                    {
                        tokenBuffer.TrimTo(0);
                        FlushText(0);
                        state = 21;
                    }
                    else if (c == '/' && previousChar == '<') // It's an end tag.
                    {
                        state = 13;
                    }
                    else
                    {
                        if (inScript) // Then tags are escaped (in case of a script element), so resort to literal mode parsing.
                        {
                            AppendText('<');
                            AppendText(tokenBuffer.GetText());
                            state = 0;
                            HandleChar(c);
                            return;
                        }
                        if (!AcceptTagName(tokenBuffer)) // Then this must be chunk text, not an element.
                        {
                            AppendText('<');
                            AppendText(tokenBuffer.GetText());
                            state = 0;
                            HandleChar(c);
                            return;
                        }
                        // The name is complete. A '>' ends the tag at once, and a '/' just before
                        // it makes the element empty. Any other character, such as whitespace or
                        // the '/' of "<a/>", leads to state 3.
                        StartTag();
                        if (c == '>')
                        {
                            if (previousChar == '/')
                            {
                                CloseEmptyElement();
                            }
                            else
                            {
                                OpenElement(openingTag);
                            }
                            state = 8;
                        }
                        else
                        {
                            state = 3;
                        }
                    }
                    break;
                // MORE ELEMENT PARSING

                case 18:
                    if (namespaceAware)
                        throw new CertificateException(204, "Invalid XML markup.");
                    if (c != '>')
                        break;
                    state = 0;
                    break;
                // State 3 lies between attributes. Whitespace and '/' are skipped, and '>'
                // completes the tag, as empty when the previous character was '/'. Any other
                // character starts an attribute name.
                case 3:
                    if (IsWhitespace(c) || c == '/')
                        break;
                    if (c == '>')
                    {
                        if (previousChar == '/')
                        {
                            CloseEmptyElement();
                        }
                        else
                        {
                            OpenElement(openingTag);
                        }
                        state = 8;
                        break;
                    }
                    tokenBuffer.Append(c);
                    state = 4;
                    break;
                // State 4 is an attribute name. Whitespace ends it and leads to state 5, '=' leads
                // to the value, and '>' stores it as an attribute with an empty value before
                // finishing the tag.
                case 4:
                    if (IsWhitespace(c) || c == '>' || c == '=' || c == '/')
                    {
                        EndAttributeName();
                        if (IsWhitespace(c))
                        {
                            state = 5;
                            break;
                        }
                        if (c != '=')
                            EndAttribute();
                        if (c == '>')
                        {
                            if (previousChar == '/')
                            {
                                CloseEmptyElement();
                            }
                            else
                            {
                                OpenElement(openingTag);
                            }
                            state = 8;
                            break;
                        }
                        state = c == '=' ? 6 : 5;
                    }
                    else
                    {
                        tokenBuffer.Append(c);
                    }
                    break;
                // State 5 waits after a name and whitespace. '=' leads to the value, and '>'
                // stores the attribute with no value. Any other character means the previous
                // attribute had no value, so it is stored and a new name begins. In "<input
                // checked name=x>", checked is stored with "" before name is read.
                case 5:
                    if (IsWhitespace(c))
                        break;
                    switch (c)
                    {
                        case '>':
                            EndAttribute();
                            if (previousChar == '/')
                            {
                                CloseEmptyElement();
                            }
                            else
                            {
                                OpenElement(openingTag);
                            }
                            state = 8;
                            break;
                        case '=':
                            state = 6;
                            break;
                        default:
                            EndAttribute();
                            tokenBuffer.Append(c);
                            state = 4;
                            break;
                    }
                    break;
                // State 6 comes after '='. A quote opens a quoted value, '&' an entity, and other
                // characters an unquoted value. A '>' means the value is missing, which is an
                // error with namespace awareness.
                case 6:
                    if (IsWhitespace(c))
                        break;
                    switch (c)
                    {
                        case '>':
                            if (namespaceAware)
                            {
                                throw new CertificateException(204, "Invalid XML markup.");
                            }
                            EndAttribute();
                            if (previousChar == '/')
                            {
                                CloseEmptyElement();
                            }
                            else
                            {
                                OpenElement(openingTag);
                            }
                            state = 8;
                            break;
                        case '\'':
                            state = 11;
                            break;
                        case '"':
                            state = 12;
                            break;
                        case '&':
                            entityName.TrimTo(0);
                            state = 15;
                            break;
                        default:
                            tokenBuffer.Append(c);
                            state = 7;
                            break;
                    }
                    break;
                // State 7 is an unquoted value, ended by whitespace or '>'. In "<a b=c/>" the '/'
                // was appended to the value, so it is trimmed before storing and b gets "c".
                case 7:
                    if (c == '&')
                    {
                        entityName.TrimTo(0);
                        state = 15;
                    }
                    else if (IsWhitespace(c) || c == '>')
                    {
                        if (c == '>' && previousChar == '/')
                        {
                            tokenBuffer.TrimTo(tokenBuffer.GetLength() - 1);
                        }
                        EndAttribute();
                        if (c == '>')
                        {
                            if (previousChar == '/')
                            {
                                CloseEmptyElement();
                            }
                            else
                            {
                                OpenElement(openingTag);
                            }
                            state = 8;
                        }
                        else
                        {
                            state = 3;
                        }
                    }
                    else
                    {
                        tokenBuffer.Append(c);
                    }
                    break;
                // States 11 and 12 are quoted values. Only the matching quote ends them, so the
                // other quote and '>' are kept literally, and '&' starts an entity that is
                // resolved into the value.
                case 11:
                    switch (c)
                    {
                        case '&':
                            entityName.TrimTo(0);
                            state = 16;
                            break;
                        case '\'':
                            EndAttribute();
                            state = 3;
                            break;
                        default:
                            tokenBuffer.Append(c);
                            break;
                    }
                    break;
                case 12:
                    switch (c)
                    {
                        case '&':
                            entityName.TrimTo(0);
                            state = 17;
                            break;
                        case '"':
                            EndAttribute();
                            state = 3;
                            break;
                        default:
                            tokenBuffer.Append(c);
                            break;
                    }
                    break;
                // State 13 is an end tag name after "</". If the first character cannot start a
                // name, "</" is put back as text, as in "a </ b". Name characters are collected,
                // and anything else ends the name and is handled in state 29.
                case 13:
                    if (previousChar == '/' && !IsNameStartChar(c))
                    {
                        AppendText("</");
                        state = 0;
                        HandleChar(c);
                    }
                    else if (IsNameChar(c))
                    {
                        tokenBuffer.Append(c);
                    }
                    else
                    {
                        state = 29;
                        HandleChar(c);
                    }
                    break;
                // State 29 skips whitespace after the end tag name and closes the element at the
                // first other character. The next state is 8 on '>', otherwise 18.
                case 29:
                if (!IsWhitespace(c))
                {
                    if (!AcceptTagName(tokenBuffer))
                    {
                            AppendText("</");
                            AppendText(tokenBuffer.GetText());
                            state = 0;
                            HandleChar(c);
                            return;
                        }

                        CloseElement(openingTag);
                    state = c == '>' ? 8 : 18;
                }
                break;
        }

            // These are recorded last so the look-back tests above see the characters before the
            // current one.
            charBeforePrevious = previousChar;
            previousChar = c;
            if (checkPendingException)
                base.k();
        }

        public void EmitEntityText(String text)
        {
            if (sink != null)
            {
                // The text and j() pass through BufferConverter.EE, and the result goes to the
                // sink's SendBytes.
                sink.SendBytes(BufferConverter.EE(text, j()));
            }
        }

        public void EmitNamespaceDeclaration(String prefix, String uri)
        {
            if (sink != null)
            {
                sink.SendAssignment(prefix, uri);
            }
        }

        public void EmitNamespaceUri(String prefix)
        {
            if (sink != null)
            {
                sink.SendCommand(prefix);
            }
        }

        public void EmitText(String text)
        {
        if (sink != null)
            {
                sink.SendLine(text);
            }
        }

        /// <summary>
        /// The one-element array lets the sink replace the entity text. Whatever string is in
        /// values[0] after SendList becomes the new content of value, which the calling state then
        /// appends.
        /// </summary>
        public void EmitEntityReference(String name, TextBuilder value)
        {
            if (sink != null)
            {
                String[] values;
                String[] holder = { value.GetText() }; // How to pass in/out parameters...
                values = holder;
                sink.SendList(name, values);
                value.TrimTo(0);
                value.Append(values[0]);
            }
        }

        /// <summary>
        /// uri and localName come from name resolution, or from NameReference(name) without
        /// namespace awareness; qualifiedName is the tag exactly as written.
        /// </summary>
        public void EmitStartElement(String uri, String localName, String qualifiedName, bool isEmpty)
        {
            if (sink != null)
            {
                sink.SendSigned(uri, localName, qualifiedName, isEmpty);
            }
        }

        /// <summary>
        /// Receives the same name parts as EmitStartElement, once per end tag and once for the
        /// closing half of an empty element.
        /// </summary>
        public void EmitEndElement(String uri, String localName, String qualifiedName, bool isEmpty)
        {
            if (sink != null)
            {
                sink.SendRequest(uri, localName, qualifiedName, isEmpty);
            }
        }

        public void EmitProcessingInstruction(String text)
        {
            if (sink != null)
            {
                sink.SendHeader(text);
            }
        }

        public void EmitComment(String text)
        {
            if (sink != null)
            {
                sink.SendText(text);
            }
        }

        /// <summary>
        /// name is the trimmed declaration keyword, such as "CDATA", and text is the section body.
        /// </summary>
        public void EmitDeclaration(String name, String text)
        {
            if (sink != null)
            {
                sink.SendPair(name, text);
            }
        }

        public void EmitDoctype(String text)
        {
            if (sink != null)
            {
                sink.SendToken(text);
            }
        }


        /// <summary>
        /// Errors reach the sink as a code and a message; with no sink they are dropped.
        /// </summary>
        public override void ReportError(int code, String message)
        {
            if (sink != null)
            {
                sink.SendCode(code, message);
            }
        }

        /// <summary>
        /// Group 1 is the name and group 2 an optional opening quote. Group 3 is the value: after a
        /// single quote, a run without '; after a double quote, a run without "; without a quote, a
        /// run of word characters. \2? then matches the same closing quote. encoding='utf-8' gives
        /// the name "encoding" and the value "utf-8".
        /// </summary>
        private static AttributeMatcher attributePattern = new AttributeMatcher("(\\w*)=(\"|')?((?:(?<=')[^']*)|(?:(?<=\")[^\"]*)|[\\w]*)\\2?");
    }
}
