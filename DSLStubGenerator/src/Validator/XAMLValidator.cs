/*
 * Declares an empty internal class XAMLValidator that implements IValidator.
 */
namespace DSLStubGenerator.Validator
{
    class XAMLValidator: IValidator
    {
    }
}
