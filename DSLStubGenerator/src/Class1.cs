/*
 * Declares an empty public class Class1 in the root namespace.
 */
namespace DSLStubGenerator
{
    public class Class1
    {
    }
}
