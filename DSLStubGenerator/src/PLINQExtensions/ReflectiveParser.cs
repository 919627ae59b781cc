/*
 * Declares an empty public ReflectiveParser, apart from the one in Parser.
 */
namespace DSLStubGenerator.PLINQExtensions
{
    public class ReflectiveParser
    {
    }
}
