using System.CodeDom.Compiler;
using System.Xml.Schema;
using System.Xml.Serialization;
