// Stand-in for ZalbeNix.Mathlib.Complex (outside library, not available): a mutable complex
// number with the members the EQ diagrams call.
using System;

namespace ZalbeNix.Mathlib
{
    /// <summary>
    /// A mutable complex number with componentwise sum and difference, the usual product and
    /// quotient, and the modulus.
    /// </summary>
    public class Complex
    {
        public double Real { get; set; }
        public double Imaginary { get; set; }

        public Complex(double real, double imaginary)
        {
            Real = real;
            Imaginary = imaginary;
        }

        /// <summary>Modulus |z|.</summary>
        public double GetModul()
        {
            return Math.Sqrt(Real * Real + Imaginary * Imaginary);
        }

        public static Complex operator +(Complex a, Complex b)
        {
            return new Complex(a.Real + b.Real, a.Imaginary + b.Imaginary);
        }

        public static Complex operator -(Complex a, Complex b)
        {
            return new Complex(a.Real - b.Real, a.Imaginary - b.Imaginary);
        }

        public static Complex operator *(Complex a, Complex b)
        {
            return new Complex(a.Real * b.Real - a.Imaginary * b.Imaginary,
                a.Real * b.Imaginary + a.Imaginary * b.Real);
        }

        public static Complex operator /(Complex a, Complex b)
        {
            double d = b.Real * b.Real + b.Imaginary * b.Imaginary;
            return new Complex((a.Real * b.Real + a.Imaginary * b.Imaginary) / d,
                (a.Imaginary * b.Real - a.Real * b.Imaginary) / d);
        }
    }
}
