// Stand-in for the outside data-object library FVDATASLib: the rectangle that the region and the
// display use, and the group of lines that the Hough control gives.
using System.Collections.Generic;

namespace FVDATASLib
{
    public class FvRectangleClass
    {
        public double xs { get; set; }
        public double xe { get; set; }
        public double ys { get; set; }
        public double ye { get; set; }
    }

    /// <summary>The line a·x + b·y + c = 0.</summary>
    public interface IFvHoughResult
    {
        double a { get; }
        double b { get; }
        double c { get; }
    }

    public interface FvHoughResultGroup
    {
        int Count { get; }
        object Item2(int index);
    }

    public class FvHoughResultGroupClass : FvHoughResultGroup
    {
        internal readonly List<IFvHoughResult> Items = new List<IFvHoughResult>();

        public int Count { get { return Items.Count; } }

        public object Item2(int index)
        {
            return Items[index];
        }
    }

    internal class FvHoughResult : IFvHoughResult
    {
        public FvHoughResult(double a, double b, double c)
        {
            this.a = a;
            this.b = b;
            this.c = c;
        }

        public double a { get; private set; }
        public double b { get; private set; }
        public double c { get; private set; }
    }
}
