/*
 * Extends IXmlNode with a read-only Version string and settable Encoding and Standalone strings.
 */
using System;
using System.Text;

namespace Newtonsoft.Json.Converters
{
    internal interface IXmlDeclaration : IXmlNode
    {
        string Version { get; }
        string Encoding { get; set; }
        string Standalone { get; set; }
    }
}
