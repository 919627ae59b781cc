/*
 * Declares an empty internal class XmlSerializationBehavior for DSL domain objects.
 */
namespace DSLStubGenerator.DomainObject.DSL
{
    class XmlSerializationBehavior
    {
    }
}
