using System.Xml;

namespace zalnotor
{
    internal struct XmlValidator
    {
        // Validates the XML file against the XSD schema: returns on success, throws on an invalid document or schema.
        internal static unsafe void Validate(std.cf* xmlFile, std.cf* xsdFile)
        {
            var settings = new XmlReaderSettings { ValidationType = ValidationType.Schema };
            settings.Schemas.Add(null, Module1.clc(Module1._Myptr(xsdFile)));
            using (XmlReader reader = XmlReader.Create(Module1.clc(Module1._Myptr(xmlFile)), settings))
            {
                while (reader.Read())
                {
                }
            }
        }
    }
}
