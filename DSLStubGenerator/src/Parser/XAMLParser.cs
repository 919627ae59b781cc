/*
 * Takes a System.Xml.Linq.XElement as its reference and checks it against a XAMLValidator
 * constraint. LoadRefrence stores the cast element and then runs the private one-argument check,
 * which type-checks the constraint in SetValidator before throwing NotImplementedException. The
 * two-argument check loads the element and then casts the constraint, in that order. Cast failures
 * are rewrapped as NotImplementedException with a message, and the private constructor keeps other
 * classes from creating instances.
 */
using System;
using System.Xml.Linq;

using DSLStubGenerator.Validator;
using DSLStubGenerator.DomainObject.DSL;

namespace DSLStubGenerator.Parser
{
    public class XAMLParser: IFParser, IFValidator
    {
        /// <summary>
        /// Written only by LoadRefrence; a null argument is stored as null because the cast
        /// succeeds.
        /// </summary>
        private XElement RefrenceObject;

        private XAMLParser() { }

        public void LoadRefrence(object RefrenceObject)
        {
            try
            {
                this.RefrenceObject = (XElement)RefrenceObject;
            }
            catch (InvalidCastException e)
            { throw new NotImplementedException("Invalid RefrenceObject, this class only excepts an System.Xml.Linq.XElement as a refrence object.", e); }
            catch (Exception e)
            { throw new NotImplementedException("Bad System.Xml.Linq.XElement", e); }
            // Binds to the private one-argument overload, so the element is stored before that
            // check throws NotImplementedException.
            ValidateRefrence(new XAMLValidator());
        }

        public Object Parse()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Reached by callers typed as IFParser instead of the private overload; always throws
        /// NotImplementedException.
        /// </summary>
        bool IFParser.ValidateRefrence(object RefrenceConstraint)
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
                // Its wrapped failures are caught by the general catch below and wrapped again as
                // "Bad RefrenceConstraint.".
                LoadRefrence(RefrenceObject);
                // A constraint that is not an IValidator throws InvalidCastException here, which
                // is rethrown without wrapping.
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
        /// Getter and setter both throw, so nothing is stored through IFValidator.
        /// </summary>
        public IValidator Validator
        {
            get { throw new NotImplementedException(); }
            set{ throw new NotImplementedException(); }
        }
        private void SetValidator(IValidator Validator)
        {
            try
            {
                // Only the cast checks the type; the result is discarded and null passes.
                XAMLValidator ValidatorVar = (XAMLValidator)Validator;
            }
            catch (InvalidCastException e)
            { throw new NotImplementedException("Invalid Validator, this class only excepts a DSLStubGenerator.Validator.XAMLValidator.", e); }
            catch (Exception e)
            { throw new NotImplementedException("Bad Validator", e); }
        }
    }
}
