namespace Teigha.DatabaseServices {
    using System;
    using Teigha.Runtime;
    using Teigha.Colors ;
    using Teigha.GraphicsInterface ;
    using Teigha.Geometry;
    
    
    /// <summary>
    /// Managed wrapper class for OdFdFieldEvaluatorLoader
    /// </summary>
    [WrapperAttribute("OdFdFieldEvaluatorLoader")]
    public abstract class FieldEvaluatorLoader : RXObject {
        
        internal FieldEvaluatorLoader(IntPtr unmanagedPointer, bool autoDelete) : 
                base(unmanagedPointer, autoDelete) {
        }
        
        internal unsafe new OdFdFieldEvaluatorLoader* GetImpObj() {
          void *ret = UnmanagedObject.ToPointer(); GC.KeepAlive(this); return (OdFdFieldEvaluatorLoader*)ret;
        }
        
        /// <summary>
        /// Returns the field evaluator with the specified string identifying the evaluator.
        /// pszEvalId parameter can be either: GUID, "Save:GUID", or "Load:GUID".
        ///
        /// </summary>
        public abstract FieldEvaluator GetEvaluator(string pszEvalId);
        /// <summary>
        /// Returns the field evaluator that is able to re-evaluate the specified field.
        /// Returns the string identifying the evaluator in pstrEvalId.
        /// </summary>
        public abstract FieldEvaluator FindEvaluator(Field pField, ref string pszEvalId);
    }
}
