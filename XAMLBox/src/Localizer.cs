/*
 * Counts how the types in the assembly that defines FrameworkElement relate to FrameworkElement
 * and FrameworkContentElement, then prints the totals and percentages to the console. Main only
 * starts CastingHitCounter on a separate thread set to STA, because WPF elements must be built on
 * an STA thread. That method walks every type once: it reads the base type and flags, then builds
 * an instance with the default constructor and sorts it by which of the two classes it can be cast
 * to.
 */
using System;
using System.Collections;
using System.Threading;
using System.Windows;

namespace XAMLBox
{
    class Localizer
    {
        static Thread STAThread =
        new Thread(new ThreadStart(CastingHitCounter));

        [STAThreadAttribute()]
        static void Main(string[] args)
        {
            // The apartment state can only be set before Start, and the STAThread attribute on
            // Main covers the main thread alone, not this one.
            STAThread.SetApartmentState(System.Threading.ApartmentState.STA);
            STAThread.Start();
        }

        private static void CastingHitCounter()
        {
            // These two instances are used only for their runtime types, and building them is why
            // the thread must be STA.
            FrameworkElement FE = new FrameworkElement();
            FrameworkContentElement FCE = new FrameworkContentElement();
            // Resolves FrameworkElement again by its assembly-qualified name, so assem is the
            // assembly that defines it and every scanned type comes from there.
            Type t = Type.GetType(FE.GetType().AssemblyQualifiedName);
            System.Reflection.Assembly assem = System.Reflection.Assembly.GetAssembly(t);
            object o = new Object();
            Type tBase;
            Type[] allTypes = assem.GetTypes();
            // Holds each distinct base type seen; IndexOf compares with Equals, so a Type is
            // stored once.
            ArrayList baseTypeStorage = new ArrayList(250);

            // Counters are doubles so the report's divisions give fractional percentages, and a
            // zero divisor yields NaN or Infinity instead of throwing.
            double allQualified = allTypes.Length;
            double qualifiedClassCount = 0;
            double baseTypeCount = 0;
            double FeDirectDecendants = 0;
            double FceDirectDecendants = 0;
            double feAnsestor = 0;
            double fceAnsestor = 0;
            // Count abstract and sealed Types
            double sealedCount = 0;
            double abstractCount = 0;
            double castAbleFeCount = 0;
            double castAbleFceCount = 0;
            double badObject = 0;
            double castAbleObjects = 0;
            double missCastTypeCount = 0;

            foreach (Type tInst in allTypes)
            {
                Exception ex;
                try
                {
                    // Both the normal path and the outer catch end this critical region, keeping
                    // each pass balanced.
                    Thread.BeginCriticalRegion();
                    tBase = tInst.BaseType;

                    if (baseTypeStorage.IndexOf(tBase) == -1)
                    {
                        baseTypeStorage.Add(tBase);
                        baseTypeCount++;
                    }

                    // A type with no base type, such as an interface, leaves tBase null, so
                    // FullName throws here and the type is counted in the outer catch as a bad
                    // object.
                    if (tBase.FullName.ToString() == "System.Windows.FrameworkElement")
                        FeDirectDecendants++;

                    if (tBase.FullName.ToString() == "System.Windows.FrameworkContentElement")
                        FceDirectDecendants++;

                    // IsSubclassOf counts every descendant, direct or not, while the FullName
                    // checks above count only direct children.
                    if (tInst.IsSubclassOf(FE.GetType()))
                        feAnsestor++;

                    if (tInst.IsSubclassOf(FCE.GetType()))
                        fceAnsestor++;

                    if (tInst.IsSealed)
                        sealedCount++;

                    if (tInst.IsAbstract)
                        abstractCount++;

                    // Builds an instance through the default constructor; abstract types and
                    // others that cannot be built this way throw and fall to the outer catch.
                    o = assem.CreateInstance(tInst.FullName.ToString());
                    try
                    {
                        // A successful cast counts a FrameworkElement; an InvalidCastException
                        // goes to the catch below, which tries FrameworkContentElement instead.
                        o = (System.Windows.FrameworkElement)o;
                        castAbleFeCount++;
                        castAbleObjects++;
                        // A fresh instance is tested against FrameworkContentElement; the two
                        // classes lie on separate branches, so this cast throws and the empty
                        // catch leaves the counts alone.
                        o = assem.CreateInstance(tInst.FullName.ToString());
                        try
                        {
                            o = (System.Windows.FrameworkContentElement)o;
                            castAbleFceCount++;
                            castAbleObjects++;
                        }
                        catch (InvalidCastException)
                        {
                            // A FrameworkElement is no FrameworkContentElement; it is counted
                            // above and not as missed.
                        }
                    }
                    catch (Exception ex1)
                    {
                        // The exception is only stored in its own Data under a fixed key and then
                        // dropped.
                        ex = ex1;
                        ex.Data.Add("Do nothing.", ex);
                        try
                        {
                            o = (System.Windows.FrameworkContentElement)o;
                            castAbleFceCount++;
                            castAbleObjects++;
                        }
                        catch (Exception ex2)
                        {
                            ex2.Data.Add("Do nothing.", ex);
                            missCastTypeCount++;
                        }
                    }
                    finally
                    {
                        // Set the instance to null for garbage collection and memory pressure management.
                        o = null;
                        // Each type adds one here or in the outer catch, so this tracks how many
                        // types were processed.
                        qualifiedClassCount++;
                    }
                    Thread.EndCriticalRegion();
                }
                catch (Exception ex3)
                {
                    ex = ex3;
                    ex.Data.Add("Do nothing.", ex);
                    qualifiedClassCount++;
                    // Failures in the base-type checks or in CreateInstance land here.
                    badObject++;
                    Thread.EndCriticalRegion();
                }
            }

            // Print out report.
            Console.Out.WriteLine("Total Qualified Types: " + allQualified);
            Console.Out.WriteLine("Total Qualified Classes: " + qualifiedClassCount);
            Console.Out.WriteLine("Total Cast able FrameWork Types: " + castAbleObjects);
            Console.Out.WriteLine("Total Cast able FrameworkElements: " + castAbleFeCount);
            Console.Out.WriteLine("Total Cast able FrameworkContentElements: " + castAbleFceCount);
            Console.Out.WriteLine("Total Unique Base Classes: " + baseTypeStorage.Count);
            Console.Out.WriteLine("\nTotal Missed Types: " + missCastTypeCount);
            Console.Out.WriteLine("Total Bad Instances: " + badObject);
            Console.Out.WriteLine("\nTotal Direct Decendants of FrameworkElement: " + FeDirectDecendants);
            Console.Out.WriteLine("Total Direct Decendants of FrameworkContentElement: " + FceDirectDecendants);
            Console.Out.WriteLine("Total Ansestors of FrameworkElement: " + feAnsestor);
            Console.Out.WriteLine("Total Ansestors of FrameworkContentElement: " + fceAnsestor);
            Console.Out.WriteLine("Total Sealed Classes: " + sealedCount);
            Console.Out.WriteLine("Total Abstract Classes: " + abstractCount);
            // Ratios are percentages, e.g. 30 missed types out of 1200 gives 30 / 1200 * 100 =
            // 2.5; only this one divides by allQualified, the rest by qualifiedClassCount.
            Console.Out.WriteLine("\nQualified Type to Missed Type Ratio: " + ((missCastTypeCount / allQualified) * 100));
            Console.Out.WriteLine("FrameworkElement to Qualified Class Ratio: " + ((castAbleFeCount / qualifiedClassCount) * 100));
            Console.Out.WriteLine("FrameworkContentElement to Qualified Class Ratio: " + ((castAbleFceCount / qualifiedClassCount) * 100));
            Console.Out.WriteLine("Bad Instance to Qualified Class Ratio: " + ((badObject / qualifiedClassCount) * 100));
            // baseTypeStorage.Count is an int, but dividing it by a double keeps the result in
            // floating point.
            Console.Out.WriteLine("\nUnique Base Type to Qualified Class Ratio: " + ((baseTypeStorage.Count / qualifiedClassCount) * 100));
            Console.Out.WriteLine("\nDirect Decendants of FrameworkElement to ClassCount: " + ((FeDirectDecendants / qualifiedClassCount) * 100));
            Console.Out.WriteLine("Direct Decendants of FrameworkContentElement to ClassCount: " + ((FceDirectDecendants / qualifiedClassCount) * 100));
            Console.Out.WriteLine("Direct Decendants of FrameworkElement to Unique Base Types: " + ((FeDirectDecendants / baseTypeStorage.Count) * 100));
            Console.Out.WriteLine("Direct Decendants of FrameworkContentElement to Unique Base Types: " + ((FceDirectDecendants / baseTypeStorage.Count) * 100));
            Console.Out.WriteLine("\nAnsestors of FrameworkElement to ClassCount: " + ((feAnsestor / qualifiedClassCount) * 100));
            Console.Out.WriteLine("Ansestors of FrameworkContentElement to ClassCount: " + ((fceAnsestor / qualifiedClassCount) * 100));
            Console.Out.WriteLine("Ansestors of FrameworkElement to Unique Base Types: " + ((feAnsestor / baseTypeStorage.Count) * 100));
            Console.Out.WriteLine("Ansestors of FrameworkContentElement to Unique Base Types: " + ((fceAnsestor / baseTypeStorage.Count) * 100));
            // Adds bad instances and missed types before dividing, e.g. 12 + 30 over 1200 gives
            // 3.5.
            Console.Out.WriteLine("\nError Ratio: " + (((badObject + missCastTypeCount) / qualifiedClassCount) * 100));
            Console.Out.WriteLine("End of Report");
        }
    }
}
