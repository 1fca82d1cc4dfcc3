using System;
using System.Xml.Serialization;
using Teigha.Runtime;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
    public class FieldCodeWithChildren
    {
        internal Field[] m_children;
        internal string m_fieldCode;

        internal FieldCodeWithChildren(string fieldCode, Field[] children)
        {
            m_fieldCode = fieldCode;
            m_children = children;
        }

        public void Add(int i, Field field)
        {
            Field[] oldList = m_children;
            if (field == null)
            {
                throw new ArgumentNullException("field");
            }

            if (i < 0 || i > oldList.Length)
            {
                throw new ArgumentOutOfRangeException("i");
            }

            // Expand array to accommodate new field
            Field[] newList = new Field[oldList.Length + 1];

            //  Insert new field in sequence
            Array.Copy(oldList, 0, newList, 0, i);
            Array.Copy(oldList, i, newList, i + 1, oldList.Length - i);
            newList[i] = field;

            // Update children
            m_children = newList;

        }

        public Field[] Children
        {
            get
            {
                return m_children;
            }
        }

        public string FieldCode
        {
            get
            {
                return m_fieldCode;
            }

            set
            {
                m_fieldCode = value;
            }
        }
    }

    public struct FieldEvaluationStatusResult
    {
        private Int32 errorCode;

        private string errorMessage;

        private FieldEvaluationStatus status;

        public FieldEvaluationStatusResult(FieldEvaluationStatus s, Int32 e, string m)
        {
            status = s;
            errorCode = e;
            errorMessage = m;
        }

        public Int32 ErrorCode { get { return errorCode; } }

        public string ErrorMessage { get { return errorMessage; } }

        public FieldEvaluationStatus Status { get { return status; } }
    }

    [Wrapper("AcDbField")]
    public partial class Field : DBObject
    {
        #region Constructors
        protected internal Field(IntPtr unmanagedPointer, bool autoDelete)
          : base(unmanagedPointer, autoDelete)
        {
        }

        #endregion

        internal unsafe OdDbField* GetImpObj()
        {
            void* ptr = (void*)UnmanagedObject;
            GC.KeepAlive((object)this);
            return (OdDbField*)ptr;
        }

        public string GetFieldCode()
        {
            return GetFieldCode(FieldCodeFlags.FieldCode);
        }

        public FieldCodeWithChildren GetFieldCodeWithChildren(FieldCodeFlags flags)
        {
            return new FieldCodeWithChildren(GetFieldCode(flags), GetChildren());
        }

        public FieldCodeWithChildren GetFieldCodeWithChildren()
        {
            return GetFieldCodeWithChildren(FieldCodeFlags.FieldCode);
        }

        public void SetData(string key, object data)
        {
            SetData(key, data, true);
        }

        public void SetFieldCodeWithChildren(FieldCodeFlags flag, FieldCodeWithChildren fieldCode)
        {
            SetFieldCodeWithChildren(fieldCode.m_fieldCode, flag, fieldCode.m_children);
        }

        public void SetFieldCodeWithChildren(FieldCodeWithChildren fieldCode)
        {
            SetFieldCodeWithChildren((FieldCodeFlags)0, fieldCode);
        }
    }

    [Wrapper("OdFdFieldResult")]
    public abstract class FieldResult : RXObject
    {

        // Summary:   
        //  Virtual function that sets the value for FieldResult. 
        // pValue:
        //  Type of value depends on field format. "pValue" should be type-casted by calling function.
        //  For OdFdNumericFormat formate of field, this parameter will have type "int*" or "double*" (depending on which constructor of OdFdNumericFormat was user to create field format).
        //  For OdFdTextFormat formate of field, this parameter will have type "string*".
        //  For OdFdDateFormat formate of field, this parameter will have type "OdTimeStamp*".
        //  For OdFdOtherFormat formate of field, this parameter will have type other data, depending on implementation of 'Format' method of Field Evaluator, that was used to create this format.
        //  For OdFdEmptyFormat formate of field, this parameter will have type "nullptr".
        //
        public abstract void SetFieldValue(object pValue);

        //Summary:
        // Set status (numeric code and text message) of Field.
        // 
        //Parameters:
        //   
        // errorStatus
        //    Numeric value of status.
        //   
        //  errorCode
        //    Gives detailed information about this error.
        // errorMessage
        //    Gives human-readable description of error.
        //
        public abstract void setEvaluationStatus(FieldEvaluationStatus errorStatus, int errorCode, string errorMessage);


        #region Constructors
        internal FieldResult(IntPtr unmanagedPointer, bool autoDelete)
          : base(unmanagedPointer, autoDelete)
        {
        }
        #endregion
    }



    [Wrapper("OdFdFieldEvaluator")]
    public abstract class FieldEvaluator : RXObject
    {
        // Summary:
        //  Return evaluator_Id for this FieldEvaluator object.
        //  
        // Parameters:
        // pField
        //   [in]  Pointer to the Field that uses this evaluator.
        public abstract string EvaluatorId(Field pField);

        // Summary:
        //  Return evaluator_Id for this FieldEvaluator object.
        public abstract string EvaluatorId();


        // Summary:
        //  Searches for field formats inside this field.
        //  
        // Parameters:
        // pField
        // [in] Pointer to the Field to be initialized.
        public abstract void Initialize(Field pField);

        // Summary:
        // Compile state of Field (set of pointers to data objects inside the database). This method will be always called after "Initialize(...)".
        // This method will be called once when opening DWG file.
        // This method will be called when changing some property of any object in the drawing.
        //  
        // Parameters:
        // pField
        //   [in] Pointer to the Field to be evaluated.
        // pDb
        //   [in] Pointer to Database class.
        // result
        //   [in] Pointer to result to the "Evaluate(...)" method. This result can contain usefull information for non-context (FD_GLOBAL, see documentation of Evaluate for more information) update during "Compile" method. For more details see documentation of DD_DO_NOT_CLEAR_FIELD flag in "setEvaluationStatus" of Field.
        public abstract void Compile(Field pField, Database pDb, FieldResult result);

        // Summary:
        //   Calculate value of a Field. 
        //   
        // Parameters:
        // pField
        //   [in] Pointer to the Field to be evaluated.
        // pResult
        //   [in] Pointer to result of evaluation. Result is an object of type FieldResult that contains data and related formatting (if applicable). 
        // pDb
        //   [in] Pointer to a Database that contains this Field.
        // nContext
        //    [in] Field update context. There are 3 possible contests, defined in Teigha.odax without namespace:
        //    OdField::FieldUpdateContext::FD_GLOBAL - global update context, all sub-entities in the same database with this field will be updated irrespective of event whether it was done during draw or not.
        //    OdField::FieldUpdateContext::FD_LOCAL - local field update context, only sub-entities in the same database with this field and having the same owner will be updated.
        //    OdField::FieldUpdateContext::FD_PURGE - purge field update context, all sub-entities in the same database with this field will be updated irrespective of event whether it was done during draw or not. However no evaluated data will be posted within this update context.
        public abstract void Evaluate(Field pField, int nContext, Database pDb, FieldResult pResult);

        // Summary:
        // This method will be called during the drawing of the field. 
        // Result from "Evaluate" method should be passed to "Format"-method of the first (internal) format and it's result should be passed to the "Format" method of external format. The final format of the field is passed to the graphical context using proper methods.	
        // 
        // Parameters:
        // pField
        //   [in] Pointer to the Field to be evaluated.
        public abstract string Format(Field pField);

        internal unsafe OdFdFieldEvaluator* GetImpObj()
        {
            void* ptr = (void*)UnmanagedObject;
            GC.KeepAlive((object)this);
            return (OdFdFieldEvaluator*)ptr;
        }
    }
}
