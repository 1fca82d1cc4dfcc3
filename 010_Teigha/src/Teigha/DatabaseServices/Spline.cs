/*
 * Describes a spline in two ways, as fit data and as NURBS data, and wraps the native spline. Both
 * structs are filled through internal fields by code in this assembly. Their init methods create
 * the point collections, which otherwise stay null in a default struct. Each IsEqualTo checks the
 * scalar fields first and compares the collections only when all of those match. The == and !=
 * operators run IsEqualTo with Tolerance.Global.
 */
using System;
using System.ComponentModel; // for TypeDescriptionProvider decoration
using Teigha.ComponentModel; // for TypeDescriptionProvider decoration
using Teigha.Runtime;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
    public struct FitData
    {
        internal int degree;
        internal Vector3d endTangent;
        internal Point3dCollection fitPoints;
        internal double fitTolerance;
        internal Vector3d startTangent;
        internal bool tangentsExist;
        internal KnotParameterizationEnum knotParam;
        /// <summary>
        /// Allocates an empty fit-point list; without this call, GetFitPoints returns null for a
        /// default struct.
        /// </summary>
        internal void init()
        {
            fitPoints = new Point3dCollection();
        }

        public Point3dCollection GetFitPoints()
        {
            return fitPoints;
        }

        public override int GetHashCode()  //GetHashCode
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Requires equal degree and tangentsExist, fit tolerances within 1e-15 of each other, and
        /// both tangents equal under the given tolerance. The fit points must also be equal under a
        /// Tolerance built from this side's fitTolerance. knotParam takes no part in the test.
        /// Example: a fitTolerance of 0.01 against 0.01000001 differs by 1e-8, so the method
        /// returns false at once.
        /// </summary>
        public bool IsEqualTo(FitData other, Tolerance tolerance)
        {
            if ( this.degree == other.degree && this.tangentsExist == other.tangentsExist)
            {
                // The difference is tested against a fixed 1e-15 band, not against the caller's
                // tolerance. So 0.5 and 0.5 + 1e-16 pass, but 0.5 and 0.5 + 1e-14 do not.
                double tolValue = this.fitTolerance - other.fitTolerance;
                if ( tolValue < 1e-15 && tolValue > -1e-15 )
                {
                        Vector3d vec1 = other.startTangent;
                        Vector3d vec2 = this.startTangent;
                        if (vec2.IsEqualTo(vec1, tolerance))
                        {
                                Vector3d vec3 = other.endTangent;
                                Vector3d vec4 = this.endTangent;
                                if ( vec4.IsEqualTo(vec3, tolerance))
                                {
                                        // Both fit tolerances already agree within 1e-15, so
                                        // building the point tolerance from this side gives
                                        // a.IsEqualTo(b) the same result as b.IsEqualTo(a), apart
                                        // from that tiny margin.
                                        Tolerance tol = new Tolerance(this.fitTolerance, this.fitTolerance);

                                        if (Point3dCollection.IsEqualTo(this.fitPoints, other.fitPoints, tol))
                                        {
                                                return true;
                                        }
                                } // endtangent equal?
                        } // starttangent equal?
                } // fitTol equal?
            } // degree and tangentsExist equal?
            return false;
        }

        public bool IsEqualTo(FitData other)
        {
            return IsEqualTo(other, Tolerance.Global);
        }

        /// <summary>
        /// Tolerance.Global applies only to the tangents; the fit points are still compared with
        /// the structs' own fitTolerance.
        /// </summary>
        public static bool operator ==(FitData a, FitData b)
        {
            return a.IsEqualTo(b, Tolerance.Global);
        }

        public static bool operator !=(FitData a, FitData b)
        {
            return !a.IsEqualTo(b, Tolerance.Global);
        }
        public int Degree { get { return degree; } }
        public Vector3d EndTangent { get { return endTangent; } }
        public double FitTolerance { get { return fitTolerance; } }
        public Vector3d StartTangent { get { return startTangent; } }
        public bool TangentsExist { get { return tangentsExist; } }
        public KnotParameterizationEnum KnotParam { get { return knotParam; } }
    }

    public struct NurbsData
    {
        internal bool closed;
        internal Point3dCollection controlPoints;
        internal double controlPtTol;
        internal int degree;
        internal DoubleCollection knots;
        internal double knotTol;
        internal bool periodic;
        internal bool rational;
        internal DoubleCollection weights;
        /// <summary>
        /// Allocates only the control-point list. knots and weights stay null in a default struct,
        /// so GetKnots and GetWeights return null unless other code sets them.
        /// </summary>
        internal void init()
        {
            controlPoints = new Point3dCollection();
        }

        public Point3dCollection GetControlPoints()
        {
            return controlPoints;
        }

        public override int GetHashCode()  //GetHashCode
        {
            return base.GetHashCode();
        }

        public DoubleCollection GetKnots()
        {
            return knots;
        }

        public DoubleCollection GetWeights()
        {
            return weights;
        }

        /// <summary>
        /// Requires equal degree, rational, closed and periodic values, and control-point and knot
        /// tolerances each within 1e-15. Then the control points must be equal under this side's
        /// controlPtTol, the knots within this side's knotTol, and the weights within a fixed
        /// 1e-15. Example: two splines that differ only in one weight, 1.0 against 1.0000001, pass
        /// every step except the last and return false.
        /// </summary>
        public bool IsEqualTo(NurbsData other, Tolerance tolerance)
        {
            if (this.degree == other.degree && this.rational == other.rational   &&
                this.closed == other.closed && this.periodic == other.periodic)
            {
                    double tolValue = controlPtTol - other.controlPtTol;
                    if( tolValue < 1e-15 && tolValue > -1e-15 )
                    {
                        tolValue = knotTol - other.knotTol;
                        if ( tolValue < 1e-15 && tolValue > -1e-15 )
                        {
                            Tolerance tol = new Tolerance(this.controlPtTol, this.controlPtTol);
                            if (Point3dCollection.IsEqualTo(this.controlPoints, other.controlPoints, tol))
                            {
                                if ( DoubleCollection.IsEqualTo(this.knots, other.knots, knotTol) )
                                {
                                        if( DoubleCollection.IsEqualTo(this.weights, other.weights, 1e-15) )
                                        {
                                        return true;
                                        }
                                }
                            }
                        }
                    }
            }
            return false;
        }

        public bool IsEqualTo(NurbsData other)
        {
            return IsEqualTo(other, Tolerance.Global);
        }

        public static bool operator ==(NurbsData a, NurbsData b)
        {
            return a.IsEqualTo(b, Tolerance.Global);
        }

        public static bool operator !=(NurbsData a, NurbsData b)
        {
            return !a.IsEqualTo(b, Tolerance.Global);
        }
            
        internal static bool fuzzyZeroHighPrec(double num) 
        { 
            if (num < 1e-15 && num > -1e-15)
                return true; 
        
            return false;
        }

        public bool Closed { get { return closed; } }
        public double ControlPointTolerance { get { return controlPtTol; } }
        public int Degree { get { return degree; } }
        public double KnotTolerance { get { return knotTol; } }
            
        public bool Periodic { get { return periodic; } }
        public bool Rational { get { return rational; } }
    }

    [Wrapper("AcDbSpline")]
    public class Spline : Curve
    {
        #region Constructors

        protected internal Spline(IntPtr unmanagedObjPtr, bool autoDelete)
          : base(unmanagedObjPtr, autoDelete)
        {
        }

        #endregion

        internal unsafe OdDbSpline* GetImpObj()
        {
          void* ptr = (void*) UnmanagedObject;
          GC.KeepAlive((object) this);
          return (OdDbSpline*) ptr;
        }

        public void UpdateFitData()
        {
            throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NotImplementedYet);
        }

        #region Properties

        /// <summary>
        /// This property always returns false, whatever the native object holds.
        /// </summary>
        public bool IsNull { get { return false; } }

        #endregion
    }

}
