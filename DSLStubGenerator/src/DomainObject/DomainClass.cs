/*
 * Declares an empty internal class DomainClass in the domain-object namespace.
 */
namespace DSLStubGenerator.DomainObject
{
    class DomainClass
    {
    }
}
