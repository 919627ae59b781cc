/*
 * Two internal contracts: one turns a schema element into a DSL element, the other writes classes
 * from it.
 */
using System.IO;
using System.Xml.Linq;



namespace DSLStubGenerator.Generator
{
    interface IClassGenerator
    {
        TextWriter DlsToClass(XElement DslDefinition);
    }
    interface IDLSGenerator
    {
        XElement SchemaToDLS(XElement Schema);
    }
}
