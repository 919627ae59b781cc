/*
 * Takes a System.Reflection.Assembly as its reference and checks it against a ClassValidator
 * constraint. LoadRefrence stores the cast reference and then runs the private one-argument check,
 * which type-checks the constraint through SetValidator and then throws NotImplementedException.
 * The two-argument check chains the same load and constraint steps. Cast failures are rewrapped as
 * NotImplementedException with a message, and the private constructor blocks construction from
 * outside the class.
 */
using System;
using System.Reflection;

using DSLStubGenerator.Validator;



namespace DSLStubGenerator.Parser
{
    public class ReflectiveParser: IFParser, IFValidator
    {
        /// <summary>
        /// Set only by LoadRefrence; null is stored too, since casting null to Assembly succeeds.
        /// </summary>
        private Assembly RefrenceObject;

        private ReflectiveParser() { }

        public void LoadRefrence(object RefrenceObject)
        {
            try
            {
                this.RefrenceObject = (Assembly)RefrenceObject;
            }
            catch (InvalidCastException e)
            { throw new NotImplementedException("Invalid RefrenceObject, this class only excepts an System.Reflection.Assembly as a refrence object.", e); }
            catch (Exception e)
            { throw new NotImplementedException("Bad System.Reflection.Assembly", e); }
            // Binds to the private one-argument overload, not the IFParser one, so the field is
            // already set when that check throws.
            ValidateRefrence(new ClassValidator());
        }

        public object Parse()
        {
            throw new NotImplementedException();
        }

        private bool ValidateRefrence(Object RefrenceConstraint)
        // Validate the RefrenceObject, according to {RefrenceConstraint}.
        {
            SetValidator((IValidator)RefrenceConstraint);
            throw new NotImplementedException();
        }

        public bool ValidateRefrence(object RefrenceObject, object RefrenceConstraint)
        // Validate the refrence object against the refrence constraint.
        {
            bool Result = false;
            try
            {
                // Loads first; its already wrapped exceptions fall to the general catch and are
                // wrapped again as "Bad RefrenceConstraint.".
                LoadRefrence(RefrenceObject);
                // A constraint that is not an IValidator throws InvalidCastException here, which
                // the first catch rethrows without wrapping.
                SetValidator((IValidator)RefrenceConstraint);
                Result = true;
            }
            catch (InvalidCastException e)
            { throw e; }
            catch (Exception e)
            { throw new NotImplementedException("Bad RefrenceConstraint.", e); }

            return Result;
        }

        /// <summary>
        /// Callers holding the object as IFParser reach this one, not the private overload, and get
        /// NotImplementedException.
        /// </summary>
        bool IFParser.ValidateRefrence(object RefrenceConstraint)
        {
            throw new NotImplementedException();
        }

        private void SetValidator(IValidator Validator)
        {
            try
            {
                // The cast is the whole check: the result is not kept, and null passes.
                ClassValidator ValidatorVar = (ClassValidator)Validator;
            }
            catch (InvalidCastException e)
            { throw new NotImplementedException("Invalid Validator, this class only excepts a ClassValidator.", e); }
            catch (Exception e)
            { throw new NotImplementedException("Bad Validator", e); }
        }


        /// <summary>
        /// Both accessors throw, so the constraint can't be read or set through IFValidator.
        /// </summary>
        public IValidator Validator
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }
    }
}
