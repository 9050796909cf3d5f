/*
 * Carries a snapshot of step counts for progress reporting and derives a whole-number percentage
 * from them.
 */
using System;

namespace Wax
{
    public class TestProgressEventArgs : EventArgs 
    {	
		// Fields
		private readonly int totalNumberOfSteps;
		private readonly int numberOfCompletedSteps;

		// Constructors
		public TestProgressEventArgs(int totalNumberOfSteps, int numberOfCompletedSteps)
		{
			this.totalNumberOfSteps = totalNumberOfSteps;
			this.numberOfCompletedSteps = numberOfCompletedSteps;
		}

		// Properties
		public int NumberOfCompletedSteps
		{
			get { return numberOfCompletedSteps; }
		}

		public int TotalNumberOfSteps
		{
			get { return totalNumberOfSteps; }
		}

		public int PercentComplete
		{
			// The cast truncates: 3 of 8 steps gives 37.5, reported as 37; a total of zero
			// produces NaN or infinity, and the checked cast then throws OverflowException.
			get { return checked((int)(((float)NumberOfCompletedSteps / TotalNumberOfSteps) * 100)); }
		}	
    }
}
