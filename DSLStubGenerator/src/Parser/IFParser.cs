/*
 * Internal parser contract: load a reference object, validate it against a constraint, then parse
 * it.
 */
using System;

namespace DSLStubGenerator.Parser
{
    interface IFParser
    {
        void LoadRefrence(Object RefrenceObject);

        object Parse();

        bool ValidateRefrence(Object RefrenceConstraint);

        bool ValidateRefrence(Object RefrenceObject, Object RefrenceConstraint);
    }
}
