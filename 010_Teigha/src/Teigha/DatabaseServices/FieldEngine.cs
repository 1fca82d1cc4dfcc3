namespace Teigha.DatabaseServices {
    using System;
    using Teigha.Runtime;
    using Teigha.Colors ;
    using Teigha.GraphicsInterface ;
    using Teigha.Geometry;
    
    
    /// <summary>
    /// Managed wrapper class for OdFdFieldEngine
    /// </summary>
    [WrapperAttribute("OdFdFieldEngine")]
    public class FieldEngine : RXObject {
        
        internal FieldEngine(IntPtr unmanagedPointer, bool autoDelete) : 
                base(unmanagedPointer, autoDelete) {
        }
        
        internal unsafe new OdFdFieldEngine* GetImpObj() {
          void *ret = UnmanagedObject.ToPointer(); GC.KeepAlive(this); return (OdFdFieldEngine*)ret;
        }
        
        /// <summary>
        /// Returns the field evaluator with the specified string identifying the evaluator.
        /// pszEvalId parameter can be either: GUID, "Save:GUID", or "Load:GUID".
        ///
        /// </summary>
        public virtual FieldEvaluator GetEvaluator(string pszEvalId) {
            return null ;
        }
        
        /// <summary>
        /// Returns the field evaluator that is able to re-evaluate the specified field.
        /// Returns the string identifying the evaluator in pstrEvalId.
        /// </summary>
        public virtual FieldEvaluator FindEvaluator(Field pField, ref string pszEvalId) {
            return null ;
        }
    }
}
