/*
 * Declares an empty internal class ClassValidator that implements IValidator.
 */
namespace DSLStubGenerator.Validator
{
    class ClassValidator: IValidator
    {
    }
}
