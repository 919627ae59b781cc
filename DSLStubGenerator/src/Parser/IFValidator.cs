/*
 * Public contract adding a settable IValidator property to the IValidator interface itself.
 */
using DSLStubGenerator.Validator;


namespace DSLStubGenerator.Parser
{
    public interface IFValidator : IValidator
    {
        IValidator Validator
        {
            get;
            set;
        }
    }
}
