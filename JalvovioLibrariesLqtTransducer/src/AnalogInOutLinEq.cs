using System;
using Microsoft.Win32;
using System.Collections.Generic;
using System.Linq;
using Jalvovio.Libraries.LqtCommunication;
using Jalvovio.Libraries.NordaVia;
using Jalvovio.Libraries.NordaVia.CrcUtils;
using System.Windows.Forms;

namespace Jalvovio.Libraries.LqtTransducer
{
		/**************************************************************************
	 * Class: AnalogInOutLinEq
	 * Description: Houses information directing the Analog Accessary in providing output.
	 * 
	 * Items created:
	 *	XVals - List of the X Values in this Linear equation
	 *	MVals - List of the M Values in this Linear equation
	 *	KVals - List of the K Values in this Linear equation
	 * 
	 * Design Notes: 
	 * Y is the output of the Analog In/Out accessary.  X is the Value being measured by the transducer.
	 * Y(x) = M + K*x
	 * 
	 **************************************************************************/
    public class AnalogInOutLinEq
    {
		//Points List
		private List<double> yVals = new List<double> {0, 0, 0, 0, 0};
		/// <summary>
		/// Number of segments, one less than the count of active points; zero or negative when
		/// fewer than two points are active.
		/// </summary>
		private int segmentCount;
		public List<double> XVals { get; internal set; }
		public List<double> MVals { get; internal set; }
		public List<double> KVals { get; internal set; }
        
		
		/**************************************************************************
		 * Function: GetYFromX
		 * Description: When given an x value, return the appropriate y value based on the equation.
		 * 
		 * Parameters:
		 *  xVal - The value of X to find Y from
		 *  data - the data container holding all active info
		 * 
		 * Calls: none
		 * 
		 * Important variables: none
		 * 
		 * Return: Y equation value based on the given xValue
		 * 
		 **************************************************************************/
		public double GetYFromX(double xVal, MeasuredData data)
		{
			// Falls back to the last segment when no segment brackets xVal.
			int  index = segmentCount - 1; // Default is highest value
			if (segmentCount <= 0)	index = 0;

			for (int i=0; i < segmentCount; i++)
			{
				// Reads XVals[i+1], so segmentCount must stay at most 4 to keep the index within
				// the five X values.
				if ( XVals[i] <= xVal && xVal <= XVals[i+1])
				{ 
					index = i; 
					break;
				}
			}

			// Below the first point the first segment is extended; above the last active point the
			// last segment is extended.
			if (xVal < XVals[0]) 
				index = 0;
			if (segmentCount >= 0 && xVal > XVals[segmentCount])
				index = segmentCount > 0 ? segmentCount - 1 : 0;

		   // Evaluates Y = M + K*x for the chosen segment; the data parameter is not used.
		   return   xVal * KVals[index] + MVals[index] ;
		}

		/**************************************************************************
		 * Function: GetIndex
		 * Description: When given an x value, finds the correct index between I0-I4
		 * 
		 * Parameters:
		 *  xVal - The value of X to find the index from
		 * 
		 * Calls: none
		 * 
		 * Important variables: none
		 * 
		 * Return: Index of the segment that contains the given xValue
		 * 
		 **************************************************************************/
		public int GetIndex(double xVal)
		{
			int index = 0;

			// Scans all five X values, including unused zero entries past the active points, so a
			// value matching those zeros can select a later segment.
			for (int i=0; i < XVals.Count-1; i++)
			{
				if ( XVals[i] <= xVal && xVal <= XVals[i+1])
				{ 
					index = i;
					break;
				}
			}

			return index;
		}


		/**************************************************************************
		 * Constructor: AnalogInOutLinEq
		 * Description: Constructed with an AnalogOutput to create the linear equations.
		 * 
		 * Items created: none
		 * 
		 * Parameters: 
		 *	output - AnalogOutput data that holds critical information for equation
		 * 
		 * Calls:
		 *	Jalvovio.Libraries.NordaVia.StringUtils.ParseAndGetDouble - For getting the critical numeric data from strings
		 * 
		 * Important variables: 
		 *	segmentCount - the number of segments to use
		 *	XVals - used to calculate the X value for the equation
		 *	MVals - used to calculate the constant of the equation
		 *	KVals - used to calculate the coefficient of the equation
		 * 
		 **************************************************************************/
		public AnalogInOutLinEq(AnalogOutputUserData.AnalogOutputUserSettings output)
		{
			// With five active points this gives 4 segments; with one active point it gives 0.
			segmentCount = output.Points.Count(p => p.IsActive) - 1;
			MVals = new List<double> { 0, 0, 0, 0 };
			KVals = new List<double> { 0, 0, 0, 0 };
			XVals = new List<double> { 0, 0, 0, 0, 0 };
			List<Tuple<double, double>> points = new List<Tuple<double, double>>();
			double inValue, outValue;
			int i;
			for (i = 0; i < 5; i++)
			{
				if (output[i].IsActive)
				{
					MeasuredData data = SingleTransducer.Instance.TdMQ[output.Type];
					// Converts the entered input value into the same scale as the measured value,
					// e.g. "100" with Divider 10 and SecondaryScale 1000 gives 1.0.
					inValue = StringUtils.ParseAndGetDouble(output[i].InValue) * data.Divider / data.SecondaryScale;
					outValue = StringUtils.ParseAndGetDouble(output[i].OutValue);
					points.Add(Tuple.Create(inValue, outValue));
				}
			}
			// Segments must run in rising X order, so points are sorted by input value whatever
			// order they were entered in.
			points.Sort((x, y) => x.Item1.CompareTo(y.Item1));
			for (i = 0; i <= points.Count - 1; i++)
			{
				XVals[i] = points[i].Item1;
				yVals[i] = points[i].Item2;
			}
			// All four segments are computed; those past the active points use zero-filled entries
			// and are never chosen by GetYFromX.
			for (i = 0; i < 4; i++)
			{
				// Equal X values would divide by zero, so such a segment becomes a flat line at
				// the first point's Y.
				if (XVals[i] - XVals[i + 1] != 0)
				{
					// Slope between neighbouring points, e.g. (0,4) and (10,20) give K = 1.6 and M
					// = 4.
					KVals[i] = (yVals[i] - yVals[i + 1]) / (XVals[i] - XVals[i + 1]);
					MVals[i] = yVals[i] - KVals[i] * XVals[i];
				}
				else
				{
					KVals[i] = 0;
					MVals[i] = yVals[i];
				}
			}
		}
	}
}
