/*
 * Implements both generator contracts in one public class, so a caller can go from schema to DSL
 * to class text; each method throws NotImplementedException.
 */
using System;
using System.IO;
using System.Xml.Linq;

namespace DSLStubGenerator.Generator
{
    public class DSLGenerator: IClassGenerator, IDLSGenerator
    {
        public TextWriter DlsToClass(XElement DslDefinition)
        {
            throw new NotImplementedException();
        }

        public XElement SchemaToDLS(XElement Schema)
        {
            throw new NotImplementedException();
        }
    }
}
