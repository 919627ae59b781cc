/*
 * Takes a System.Xml.Linq.XElement as its reference and checks it against an XMLValidator
 * constraint. LoadRefrence stores the cast element, then calls the one-argument check, which
 * type-checks the constraint in SetValidator and throws NotImplementedException. Unlike the XAML
 * and reflective parsers, that one-argument check is public here, yet callers typed as IFParser
 * still reach the explicit implementation. The two-argument check loads first and casts the
 * constraint second, and cast failures come back as NotImplementedException with a message.
 */
using System;
using System.Xml.Linq;

using DSLStubGenerator.Validator;

namespace DSLStubGenerator.Parser
{
    public class XMLParser: IFParser, IFValidator
    {
        /// <summary>
        /// Set only in LoadRefrence; null arguments are stored as null.
        /// </summary>
        private XElement RefrenceObject;

        private XMLParser() { }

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
            // Calls the public one-argument overload, so the element is already stored when it
            // throws.
            ValidateRefrence(new XMLValidator());
        }

        public Object Parse()
        {
            throw new NotImplementedException();
        }


        /// <summary>
        /// Class-typed callers reach this one; it type-checks the constraint and then throws
        /// NotImplementedException.
        /// </summary>
        public bool ValidateRefrence(Object RefrenceConstraint)
        // Validate the RefrenceObject, according to {RefrenceConstraint}.
        {
            SetValidator((IValidator)RefrenceConstraint);
            throw new NotImplementedException();
        }

        /// <summary>
        /// Taken by IFParser-typed callers in place of the public overload above, and throws
        /// NotImplementedException.
        /// </summary>
        bool IFParser.ValidateRefrence(object RefrenceConstraint)
        {
            throw new NotImplementedException();
        }

        public bool ValidateRefrence(object RefrenceObject, object RefrenceConstraint)
        // Validate the refrence object against the refrence constraint.
        {
            bool Result = false;
            try
            {
                // Load failures arrive wrapped and are wrapped again by the general catch as "Bad
                // RefrenceConstraint.".
                LoadRefrence(RefrenceObject);
                // A non-IValidator constraint throws InvalidCastException here, rethrown by the
                // first catch as it is.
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
        /// Both accessors throw NotImplementedException.
        /// </summary>
        public IValidator Validator
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        private void SetValidator(IValidator Validator)
        {
            try
            {
                // The cast alone does the check; nothing is kept and null passes.
                XMLValidator ValidatorVar = (XMLValidator)Validator;
            }
            catch (InvalidCastException e)
            { throw new NotImplementedException("Invalid Validator, this class only excepts a DSLStubGenerator.Validator.XMLValidator.", e); }
            catch (Exception e)
            { throw new NotImplementedException("Bad Validator", e); }
        }
    }
}
