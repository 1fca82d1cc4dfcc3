/*
 * Managed wrappers for the leader, attribute, multileader-style and multileader database objects,
 * each built on a native pointer handed to its base constructor. Each class's GetImpObj reads
 * UnmanagedObject as its native type. Every AttributeReference property passes that pointer to a
 * Module1 function and then calls GC.KeepAlive, so the wrapper stays reachable until the native
 * call has returned. MLeaderStyle.TextAttachmentType forwards to the direction-specific get and
 * set methods, always passing LeaderDirectionType.UnknownLeader.
 */
using System;
using System.ComponentModel; // for TypeDescriptionProvider decoration
using Teigha.ComponentModel; // for TypeDescriptionProvider decoration
using Teigha.Runtime;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
    [TypeDescriptionProvider(typeof(TypeDescriptionProvider<Leader>))]
    [Wrapper("AcDbLeader")]
    public class Leader : Curve
    {
        #region Constructors

        /// <summary>
        /// Takes an existing native pointer, and autoDelete is passed to Curve unchanged, so
        /// ownership of the native object is settled there.
        /// </summary>
        protected internal Leader(IntPtr unmanagedObjPtr, bool autoDelete)
    : base(unmanagedObjPtr, autoDelete)
    {
    }

        #endregion

        /// <summary>
        /// Reads UnmanagedObject as a raw pointer and calls GC.KeepAlive after the read, so the
        /// wrapper cannot be collected before the pointer is obtained; callers that go on using the
        /// pointer add their own KeepAlive after the native call.
        /// </summary>
        internal unsafe OdDbLeader* GetImpObj()
        {
          void* ptr = (void*) UnmanagedObject;
          GC.KeepAlive((object) this);
          return (OdDbLeader*) ptr;
        }
    }

    [Wrapper("AcDbAttribute")]
    public class AttributeReference : DBText
    {
        /// <summary>
        /// The only constructor is internal, so code outside this assembly can neither construct
        /// AttributeReference nor derive from it.
        /// </summary>
        internal AttributeReference(IntPtr unmanagedObjPtr, bool autoDelete)
            :base (unmanagedObjPtr, autoDelete)
          {
          }

        internal unsafe OdDbAttribute* GetImpObj()
        {
          void* ptr = (void*) UnmanagedObject;
          GC.KeepAlive((object) this);
          return (OdDbAttribute*) ptr;
        }

        /// <summary>
        /// Read-only: each read calls Module1.arvh on the native attribute, and nothing is cached
        /// on the managed side.
        /// </summary>
        [Category("Misc")]
        public unsafe bool IsConstant
        {
            get
            {
                bool val = Module1.arvh(this.GetImpObj());
                        GC.KeepAlive((object)this);
                        return val;
            }
        }
        
        /// <summary>
        /// The native value is an unsigned 16-bit number. The getter widens it to int (0 to 65535),
        /// and the setter narrows with a cast, so outside a checked context 70000 is stored as 4464
        /// and -1 is stored as 65535.
        /// </summary>
        [Category("Misc")]
        public unsafe int FieldLength
        {
            get
            {
                ushort val = Module1.arvk(this.GetImpObj());
                GC.KeepAlive((object)this);
                return (int) val;
            }
            set
            {
                Module1.arvl(this.GetImpObj(), (ushort) value);
                GC.KeepAlive((object)this);
            }
        }

        /// <summary>
        /// Write-only: there is no getter, so the value can be set through Module1.arvg but not
        /// read back through this property.
        /// </summary>
        [Category("Misc")]
        public unsafe bool Invisible
        {
            set
            {
                Module1.arvg( this.GetImpObj(), value);
                        GC.KeepAlive((object)this);
            }
        }

        public unsafe bool IsMTextAttribute
        {
            get
            {
                bool val = Module1.arvp(this.GetImpObj());
                        GC.KeepAlive((object)this);
                        return val;
            }
            set
            {
                Module1.DbAttributeSetIsMTextAttribute(this.GetImpObj(), value);
                GC.KeepAlive((object)this);
            }
        }

        [Category("Geometry")]
        public unsafe bool LockPositionInBlock
        {
            get
            {
                bool val = Module1.arvn(this.GetImpObj());
                        GC.KeepAlive((object)this);
                        return val;
            }
            set
            {
                Module1.arvo(this.GetImpObj(), value);
                        GC.KeepAlive((object)this);
            }
        }

        [Category("Misc")]
        public unsafe bool IsPreset
        {
            get
            {
                bool val = Module1.arvj(this.GetImpObj());
                        GC.KeepAlive((object)this);
                        return val;
            }
        }

        [Category("Misc")]
        public unsafe bool IsVerifiable
        {
            get
            {
                bool val = Module1.arvi(this.GetImpObj());
                        GC.KeepAlive((object)this);
                        return val;
            }
        }
    }

    [Wrapper("AcDbMLeaderStyle")]
    [TypeDescriptionProvider(typeof(TypeDescriptionProvider<MLeaderStyle>))]
    public partial class MLeaderStyle : DBObject
    {
        #region Constructors

        protected internal MLeaderStyle(IntPtr unmanagedObjPtr, bool autoDelete)
        : base(unmanagedObjPtr, autoDelete)
        {
        }

        #endregion

        internal unsafe OdDbMLeaderStyle* GetImpObj()
        {
          void* ptr = (void*) UnmanagedObject;
          GC.KeepAlive((object) this);
          return (OdDbMLeaderStyle*) ptr;
        }

        /// <summary>
        /// Both accessors pass LeaderDirectionType.UnknownLeader, so this property reads and writes
        /// only the setting stored under that one direction value.
        /// </summary>
        public TextAttachmentType TextAttachmentType
        {
            get
            {
                return GetTextAttachmentType(LeaderDirectionType.UnknownLeader);
            }
            [Category("Mtext")]
            set
            {
                SetTextAttachmentType(value, LeaderDirectionType.UnknownLeader);
            }
        }
    }


    [Wrapper("AcDbMLeader")]
    [TypeDescriptionProvider(typeof(TypeDescriptionProvider<MLeader>))]
    public class MLeader : Entity
    {
        #region Constructors

        protected internal MLeader(IntPtr unmanagedObjPtr, bool autoDelete)
                : base(unmanagedObjPtr, autoDelete)
        {
        }

        #endregion

        internal unsafe OdDbMLeader* GetImpObj()
        {
          void* ptr = (void*) UnmanagedObject;
          GC.KeepAlive((object) this);
          return (OdDbMLeader*) ptr;
        }
    }
}
