using System;

namespace Dorrato.EnKountr.Common
{
  public class RandomNumber
  {
    Random rnd;
    public RandomNumber()
    {
      rnd = new Random();
    }

    /// <summary>
    /// Implement a random number that is exponentially distributed with a mean of 1/{lambda}. 
    /// A common use of this function is to simulate a Poisson process.
    /// </summary>
    public double Exponential(double lambda)
    {
      // Inverse-transform sampling: with lambda 2, a draw of 0.5 gives ln 2 / 2, about 0.35.
      return -1.0 * Math.Log(rnd.NextDouble()) / lambda;
    }
  }
}
