/*
 * Builds a small XML document with the xml* calls and adds a child with text through cvv and an
 * attribute through cvw. The values must read back unchanged, while the saved file holds them
 * escaped. Also runs cvx, which validates an XML file against a schema file and throws on a bad
 * document or on a bad schema.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml.Schema;
using Xunit;

public unsafe class XmlTests
{
    /// <summary>
    /// The schema allows one dump element whose size attribute is required and must be an xs:int,
    /// so size='twelve' fails validation.
    /// </summary>
    private const string Schema = "<xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:element name='dump'><xs:complexType>"
        + "<xs:attribute name='size' type='xs:int' use='required'/></xs:complexType></xs:element></xs:schema>";

    private static byte* Utf8(string value) => (byte*)Marshal.StringToCoTaskMemUTF8(value);

    [Fact]
    public void TextChildrenAndAttributesAreWrittenEscaped()
    {
        _xmlDoc* doc = Module1.xmlNewDoc(Utf8("1.0"));
        _xmlNode* root = Module1.xmlNewDocNode(doc, null, Utf8("repository"), null);
        Module1.xmlDocSetRootElement(doc, root);
        // The text and the attribute value contain <, & and double quotes, so their escaping shows
        // up in the saved file.
        _xmlNode* note = Module1.cvv(null, root, Native.Str("note"), Native.Str("a < b & c"));
        Module1.cvw(null, root, Native.Str("id"), Native.Str("7 & \"8\""));

        // Read back through the API, both values come out exactly as given.
        Assert.Equal("a < b & c", Marshal.PtrToStringUTF8((IntPtr)Module1.xmlNodeGetContent(note)));
        Assert.Equal("7 & \"8\"", Marshal.PtrToStringUTF8((IntPtr)Module1.xmlGetProp(root, Utf8("id"))));
        string path = Path.GetTempFileName();
        Module1.xmlSaveFile((sbyte*)Utf8(path), doc);
        string saved = File.ReadAllText(path);
        File.Delete(path);
        // The quotes in the attribute and the < and & in the text are all written as entity
        // references.
        Assert.Contains("<repository id=\"7 &amp; &quot;8&quot;\"><note>a &lt; b &amp; c</note></repository>", saved);
    }

    [Fact]
    public void AFileIsValidatedAgainstItsSchema()
    {
        string dir = Directory.CreateTempSubdirectory().FullName;
        string xsd = Path.Combine(dir, "dump.xsd"), good = Path.Combine(dir, "good.xml"), bad = Path.Combine(dir, "bad.xml");
        File.WriteAllText(xsd, Schema);
        File.WriteAllText(good, "<dump size='12'/>");
        File.WriteAllText(bad, "<dump size='twelve'/>");
        try
        {
            // The valid file passes without throwing, and bad.xml must raise
            // XmlSchemaValidationException.
            Module1.cvx(Native.Str(good), Native.Str(xsd));
            Assert.Throws<XmlSchemaValidationException>(() => Module1.cvx(Native.Str(bad), Native.Str(xsd)));
            // An element with no name makes the schema itself invalid, and cvx reports this as
            // XmlSchemaException even for the good file.
            File.WriteAllText(xsd, "<xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:element/></xs:schema>");
            Assert.Throws<XmlSchemaException>(() => Module1.cvx(Native.Str(good), Native.Str(xsd)));
        }
        finally
        {
            // The recursive delete removes the schema and both XML files even when an assertion
            // has failed.
            Directory.Delete(dir, true);
        }
    }
}
