/*
 * Declares an empty internal class XMLValidator that implements IValidator.
 */
namespace DSLStubGenerator.Validator
{
    class XMLValidator: IValidator
    {
    }
}
