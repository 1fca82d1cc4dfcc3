/*
 * Exposes a dimension entity's dimension-style settings as managed properties over a native
 * dimension object, whose raw pointer comes from the wrapper's unmanaged handle. Each Dim*
 * property calls GetDimstyleData to get a disposable DimStyleTableRecord and reads one value from
 * it. When changing a value, it also writes the record back with SetDimstyleData, and it disposes
 * the record in both cases. Friendlier properties decode those raw values: prefix and suffix text
 * split around the "<>" marker in Dimpost and Dimapost, and zero-suppression flags packed as bits
 * in Dimzin, Dimaltz, Dimtzin, Dimalttz and Dimazin. Their setters read the whole raw value,
 * change one part with a static helper and assign the result back, so the other parts survive.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Teigha.Colors;
using Teigha.Runtime;


#pragma warning disable 1591

namespace Teigha.DatabaseServices
{
  #region Dimension

  [TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<Dimension>))]
  [Wrapper("AcDbDimension")]
  public abstract partial class Dimension : Entity
  {
    /// <summary>
    /// Returns the native object as a typed pointer by reinterpreting the wrapper's UnmanagedObject
    /// handle; nothing is copied, so the pointer is only meaningful while this wrapper and its
    /// native object exist.
    /// </summary>
    internal unsafe OdDbDimension* GetImpObj()
    {
      IntPtr p = UnmanagedObject;
      void* res = p.ToPointer();
      // Keeps this wrapper reachable up to this point, so the garbage collector cannot finalize it
      // between reading the handle and handing back the raw pointer.
      GC.KeepAlive(this);
      return (OdDbDimension*)res;
    }

    /// <summary>
    /// Passes the native pointer and the autoDelete flag straight to Entity, which decides whether
    /// the native object is released together with this wrapper.
    /// </summary>
    protected internal Dimension(IntPtr unmanagedObjPtr, 
        [MarshalAs(UnmanagedType.U1)]bool autoDelete)
      : base(unmanagedObjPtr, autoDelete) { }

    [CategoryAttribute("Lines & Arrows")]
    public DimensionCenterMarkType CenterMarkType
    {
      // Derives the kind of center mark from the sign of CenterMarkSize alone: 0.0 gives None, a
      // positive size such as 0.09 gives Mark, and a negative size such as -0.09 gives Line.
      get
      {
        double v = CenterMarkSize;
        // Exact comparison with 0.0 is deliberate here: only a size of exactly zero counts as no
        // mark, so even a tiny nonzero size is classed as Mark or Line by its sign.
        if (v == 0.0)
          return DimensionCenterMarkType.None;
        if (v > 0.0)
          return DimensionCenterMarkType.Mark;
        return DimensionCenterMarkType.Line;
      }
    }

    [CategoryAttribute("Alternate Units")]
    public virtual string AlternatePrefix
    {
      // Takes the text before the "<>" marker in Dimapost; for example "L=<>mm" gives "L=", while
      // "<>mm" or text without the marker gives an empty prefix.
      get
      {
        string ret = ReadDimensionPrefix(Dimapost);
        GC.KeepAlive(this);
        return ret;
      }
      // Rebuilds Dimapost as new prefix + "<>" + existing suffix, then assigns it through the
      // Dimapost setter so the change reaches the style data; reading Dimapost here and writing it
      // back fetches the style data twice.
      set
      {
        Dimapost = WriteDimensionPrefix(Dimapost, value);
        GC.KeepAlive(this);
      }

    }
    [CategoryAttribute("Alternate Units")]
    public virtual string AlternateSuffix
    {
      // Takes the text after the "<>" marker in Dimapost; for example "L=<>mm" gives "mm", and a
      // value that ends with the marker or lacks it gives an empty string.
      get
      {
        string ret = ReadDimensionSuffix(Dimapost);
        GC.KeepAlive(this);
        return ret;
      }
      // Keeps the current prefix and replaces everything after "<>"; if Dimapost has no marker,
      // its old text is dropped and the result becomes "<>" followed by the new suffix.
      set
      {
        Dimapost = WriteDimensionSuffix(Dimapost, value);
        GC.KeepAlive(this);
      }
    }
    [CategoryAttribute("Alternate Units")]
    public virtual bool AltSuppressLeadingZeros
    {
      // Alternate-unit zero flags are packed into Dimaltz; leading-zero suppression is bit 2
      // (value 4), so Dimaltz 4 or 12 reads as true and 8 as false.
      get
      {
        bool ret = ReadSuppressLeadingZeros(Dimaltz);
        GC.KeepAlive(this);
        return ret;
      }
      // Read-modify-write on Dimaltz: only bit 2 is set or cleared, so the trailing-zero and
      // feet/inch bits already stored there are preserved.
      set
      {
        Dimaltz = WriteSuppressLeadingZeros(Dimaltz, value);
        GC.KeepAlive(this);
      }
    }
    [CategoryAttribute("Alternate Units")]
    public virtual bool AltSuppressTrailingZeros
    {
      // Trailing-zero suppression is bit 3 (value 8) of Dimaltz; for example Dimaltz 12 has both
      // bits 2 and 3 set, so both this and the leading-zero property read true.
      get
      {
        bool ret = ReadSuppressTrailingZeros(Dimaltz);
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Dimaltz = WriteSuppressTrailingZeros(Dimaltz, value);
        GC.KeepAlive(this);
      }
    }
    [CategoryAttribute("Alternate Units")]
    public virtual bool AltSuppressZeroFeet
    {
      // Feet and inch suppression share the low two bits of Dimaltz rather than having one bit
      // each: low bits 0 or 3 read as true here, and low bits 1 or 2 read as false.
      get
      {
        bool ret = ReadSuppressZeroFeet(Dimaltz);
        GC.KeepAlive(this);
        return ret;
      }
      // Feet/inch encoding is handled by WriteSuppressZeroFeet, which receives the whole current
      // Dimaltz value; the result replaces Dimaltz as a whole.
      set
      {
        Dimaltz = WriteSuppressZeroFeet(Dimaltz, value);
        GC.KeepAlive(this);
      }
    }
    [CategoryAttribute("Alternate Units")]
    public virtual bool AltSuppressZeroInches
    {
      // Low bits 0 or 2 of Dimaltz read as true here, so a value with low bits 0 reports both feet
      // and inches as suppressed at the same time.
      get
      {
        bool ret = ReadSuppressZeroInches(Dimaltz);
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Dimaltz = WriteSuppressZeroInches(Dimaltz, value);
        GC.KeepAlive(this);
      }
    }
    [CategoryAttribute("Tolerances")]
    public virtual bool AltToleranceSuppressLeadingZeros
    {
      // Alternate tolerance zero flags live in Dimalttz and use the same bit layout as Dimaltz:
      // bit 2 for leading zeros, bit 3 for trailing zeros, and the low two bits for feet and
      // inches.
      get
      {
        bool ret = ReadSuppressLeadingZeros(Dimalttz);
        GC.KeepAlive(this);
        return ret;
      }
      // Changes only bit 2 of Dimalttz; the other bits pass through unchanged because the helper
      // receives the current whole value.
      set
      {
        Dimalttz = WriteSuppressLeadingZeros(Dimalttz, value);
        GC.KeepAlive(this);
      }
    }
    [CategoryAttribute("Tolerances")]
    public virtual bool AltToleranceSuppressTrailingZeros
    {
      get
      {
        bool ret = ReadSuppressTrailingZeros(Dimalttz);
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Dimalttz = WriteSuppressTrailingZeros(Dimalttz, value);
        GC.KeepAlive(this);
      }
    }
    [CategoryAttribute("Tolerances")]
    public virtual bool AltToleranceSuppressZeroFeet
    {
      // Reads the same low-two-bit feet/inch code as the other zero-feet properties, but from
      // Dimalttz, so it is independent of the primary and alternate settings.
      get
      {
        bool ret = ReadSuppressZeroFeet(Dimalttz);
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Dimalttz = WriteSuppressZeroFeet(Dimalttz, value);
        GC.KeepAlive(this);
      }
    }
    [CategoryAttribute("Tolerances")]
    public virtual bool AltToleranceSuppressZeroInches
    {
      get
      {
        bool ret = ReadSuppressZeroInches(Dimalttz);
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Dimalttz = WriteSuppressZeroInches(Dimalttz, value);
        GC.KeepAlive(this);
      }
    }
    [CategoryAttribute("Primary Units")]
    public virtual string Prefix
    {
      // Primary prefix comes from Dimpost and uses the same "<>" split as AlternatePrefix; for
      // example "D<>" gives "D" and a suffix of "".
      get
      {
        string ret = ReadDimensionPrefix(Dimpost);
        GC.KeepAlive(this);
        return ret;
      }
      // Writes the whole rebuilt Dimpost string back; setting an empty prefix on "L=<>mm" gives
      // "<>mm".
      set
      {
        Dimpost = WriteDimensionPrefix(Dimpost, value);
        GC.KeepAlive(this);
      }
    }
    [CategoryAttribute("Primary Units")]
    public virtual string Suffix
    {
      get
      {
        string ret = ReadDimensionSuffix(Dimpost);
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        // Keeps the part before "<>" and swaps the part after it; for example setting "cm" on
        // "L=<>mm" gives "L=<>cm".
        Dimpost = WriteDimensionSuffix(Dimpost, value);
        GC.KeepAlive(this);
      }
    }
    [CategoryAttribute("Primary Units")]
    public virtual bool SuppressAngularLeadingZeros
    {
      // Angular zero flags live in Dimazin and use the two lowest bits: bit 0 (value 1) for
      // leading zeros and bit 1 (value 2) for trailing zeros, unlike the linear flags, which sit
      // at bits 2 and 3.
      get
      {
        bool ret = ReadSuppressAngularLeadingZeros(Dimazin);
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        // Only bit 0 of Dimazin changes; for example Dimazin 2 becomes 3 when set to true and
        // stays 2 when set to false.
        Dimazin = WriteSuppressAngularLeadingZeros(Dimazin, value);
        GC.KeepAlive(this);
      }
    }
    [CategoryAttribute("Primary Units")]
    public virtual bool SuppressAngularTrailingZeros
    {
      get
      {
        // Bit 1 of Dimazin; Dimazin 3 reads true for both angular properties, and Dimazin 1 reads
        // true only for leading zeros.
        bool ret = ReadSuppressAngularTrailingZeros(Dimazin);
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Dimazin = WriteSuppressAngularTrailingZeros(Dimazin, value);
        GC.KeepAlive(this);
      }
    }
    [CategoryAttribute("Primary Units")]
    public virtual bool SuppressLeadingZeros
    {
      // Primary linear flags are stored in Dimzin; for example Dimzin 6 (binary 110) reads leading
      // zeros as true (bit 2), trailing zeros as false (bit 3 clear) and, with low bits 2, zero
      // inches as true but zero feet as false.
      get
      {
        bool ret = ReadSuppressLeadingZeros(Dimzin);
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        // Setting this to false on Dimzin 12 clears bit 2 and leaves 8, so trailing-zero
        // suppression stays on.
        Dimzin = WriteSuppressLeadingZeros(Dimzin, value);
        GC.KeepAlive(this);
      }
    }
    [CategoryAttribute("Primary Units")]
    public virtual bool SuppressTrailingZeros
    {
      get
      {
        bool ret = ReadSuppressTrailingZeros(Dimzin);
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Dimzin = WriteSuppressTrailingZeros(Dimzin, value);
        GC.KeepAlive(this);
      }
    }
    [CategoryAttribute("Primary Units")]
    public virtual bool SuppressZeroFeet
    {
      get
      {
        // Uses the shared low-two-bit decoding, so with Dimzin 1 both SuppressZeroFeet and
        // SuppressZeroInches read false.
        bool ret = ReadSuppressZeroFeet(Dimzin);
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        // Replaces Dimzin with the value WriteSuppressZeroFeet computes from the current whole
        // Dimzin and the requested flag.
        Dimzin = WriteSuppressZeroFeet(Dimzin, value);
        GC.KeepAlive(this);
      }
    }
    [CategoryAttribute("Primary Units")]
    public virtual bool SuppressZeroInches
    {
      get
      {
        bool ret = ReadSuppressZeroInches(Dimzin);
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        // Inches share the same two low bits as feet, so changing this flag goes through
        // WriteSuppressZeroInches on the whole current Dimzin value.
        Dimzin = WriteSuppressZeroInches(Dimzin, value);
        GC.KeepAlive(this);
      }
    }
    [CategoryAttribute("Tolerances")]
    public virtual bool ToleranceSuppressLeadingZeros
    {
      get
      {
        // Tolerance zero flags for primary units live in Dimtzin and are read with the same bit
        // positions as Dimzin.
        bool ret = ReadSuppressLeadingZeros(Dimtzin);
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        // Only bit 2 of Dimtzin changes; tolerance trailing-zero and feet/inch settings are kept.
        Dimtzin = WriteSuppressLeadingZeros(Dimtzin, value);
        GC.KeepAlive(this);
      }
    }
    [CategoryAttribute("Tolerances")]
    public virtual bool ToleranceSuppressTrailingZeros
    {
      get
      {
        bool ret = ReadSuppressTrailingZeros(Dimtzin);
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Dimtzin = WriteSuppressTrailingZeros(Dimtzin, value);
        GC.KeepAlive(this);
      }
    }
    [CategoryAttribute("Tolerances")]
    public virtual bool ToleranceSuppressZeroFeet
    {
      get
      {
        // Low bits 0 or 3 of Dimtzin read as true here, so the tolerance feet flag follows the
        // same encoding as the primary one.
        bool ret = ReadSuppressZeroFeet(Dimtzin);
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Dimtzin = WriteSuppressZeroFeet(Dimtzin, value);
        GC.KeepAlive(this);
      }
    }
    [CategoryAttribute("Tolerances")]
    public virtual bool ToleranceSuppressZeroInches
    {
      get
      {
        bool ret = ReadSuppressZeroInches(Dimtzin);
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Dimtzin = WriteSuppressZeroInches(Dimtzin, value);
        GC.KeepAlive(this);
      }
    }

    [CategoryAttribute("Primary Units")]
    public virtual int Dimadec
    {
      // Each read-only Dim* getter follows one pattern: fetch a fresh style record, copy out one
      // value, dispose the record, then return the copy. The value stays usable after Dispose
      // because it was copied first.
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        int ret = ext.Dimadec;
        // Disposing right after the read releases the record every time, so reading several
        // properties costs one fetch and one disposal each; callers reading many values pay this
        // repeatedly.
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }
    [CategoryAttribute("Alternate Units")]
    public virtual bool Dimalt
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        bool ret = ext.Dimalt;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }
    [CategoryAttribute("Alternate Units")]
    public virtual int Dimaltd
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        int ret = ext.Dimaltd;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }
    [UnitType(UnitType.Unitless)]
    [CategoryAttribute("Alternate Units")]
    public virtual double Dimaltf
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        double ret = ext.Dimaltf;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }
    [UnitType(UnitType.Distance)]
    [CategoryAttribute("Alternate Units")]
    public virtual double Dimaltrnd
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        double ret = ext.Dimaltrnd;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }
    [CategoryAttribute("Tolerances")]
    public virtual int Dimalttd
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        int ret = ext.Dimalttd;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }
    [CategoryAttribute("Alternate Units")]
    public virtual int Dimalttz
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        int ret = ext.Dimalttz;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
      // Setter pattern for writable Dim* properties: fetch the record, change one field, push the
      // whole record back with SetDimstyleData and only then dispose it. Disposing before
      // SetDimstyleData would hand over a released record.
      set
      {
        DimStyleTableRecord ext = GetDimstyleData();
        ext.Dimalttz = value;
        // Writes back the full record, not just the changed field, so the other values come along
        // as they were just read.
        SetDimstyleData(ext);
        ext.Dispose();
        GC.KeepAlive(this);
      }
    }
    [CategoryAttribute("Alternate Units")]
    public virtual int Dimaltu
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        int ret = ext.Dimaltu;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }
    [CategoryAttribute("Alternate Units")]
    public virtual int Dimaltz
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        int ret = ext.Dimaltz;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        // Dimaltz is the target of every alternate-unit zero-suppression setter above, each of
        // which first reads this property and then assigns through this setter.
        DimStyleTableRecord ext = GetDimstyleData();
        ext.Dimaltz = value;
        SetDimstyleData(ext);
        ext.Dispose();
        GC.KeepAlive(this);
      }
    }
    [CategoryAttribute("Text")]
    public virtual string Dimapost
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        string ret = ext.Dimapost;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
      // Dimapost holds the alternate prefix and suffix joined by "<>"; AlternatePrefix and
      // AlternateSuffix write through this setter.
      set
      {
        DimStyleTableRecord ext = GetDimstyleData();
        ext.Dimapost = value;
        SetDimstyleData(ext);
        ext.Dispose();
        GC.KeepAlive(this);
      }
    }
    [CategoryAttribute("Text")]
    public virtual int Dimarcsym
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        int ret = ext.Dimarcsym;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }
    [UnitType(UnitType.Distance)]
    [CategoryAttribute("Lines & Arrows")]
    public virtual double Dimasz
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        double ret = ext.Dimasz;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }
    [CategoryAttribute("Lines & Arrows")]
    public virtual int Dimatfit
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        int ret = ext.Dimatfit;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }
    [CategoryAttribute("Primary Units")]
    public virtual int Dimaunit
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        int ret = ext.Dimaunit;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }
    [CategoryAttribute("Alternate Units")]
    public virtual int Dimazin
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        int ret = ext.Dimazin;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        // Dimazin receives the results of both angular setters, which change only bit 0 or bit 1.
        DimStyleTableRecord ext = GetDimstyleData();
        ext.Dimazin = value;
        SetDimstyleData(ext);
        ext.Dispose();
        GC.KeepAlive(this);
      }
    }
    [CategoryAttribute("Lines & Arrows")]
    public virtual ObjectId Dimblk
    {
      // ObjectId values copied from the record are plain handles to other database objects, so
      // they remain valid to return after the record itself is disposed.
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        ObjectId ret = ext.Dimblk;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }
    [CategoryAttribute("Lines & Arrows")]
    public virtual ObjectId Dimblk1
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        ObjectId ret = ext.Dimblk1;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }

    [CategoryAttribute("Lines & Arrows")]
    public virtual ObjectId Dimblk2
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        ObjectId ret = ext.Dimblk2;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }

    [UnitType(UnitType.Distance)]
    [CategoryAttribute("Lines & Arrows")]
    public virtual double Dimcen
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        double ret = ext.Dimcen;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }

    [CategoryAttribute("Lines & Arrows")]
    public virtual Color Dimclrd
    {
      // Color values are read from the record before disposal, so the returned Color does not
      // depend on the record staying alive.
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        Color ret = ext.Dimclrd;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }
    [CategoryAttribute("Lines & Arrows")]
    public virtual Color Dimclre
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        Color ret = ext.Dimclre;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }
    [CategoryAttribute("Text")]
    public virtual Color Dimclrt
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        Color ret = ext.Dimclrt;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }
    [CategoryAttribute("Primary Units")]
    public virtual int Dimdec
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        int ret = ext.Dimdec;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }

    [UnitType(UnitType.Distance)]
    [CategoryAttribute("Geometry")]
    public virtual double Dimdle
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        double ret = ext.Dimdle;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }
    [UnitType(UnitType.Distance)]
    [CategoryAttribute("Geometry")]
    public virtual double Dimdli
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        double ret = ext.Dimdli;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }
    public virtual char Dimdsep
    {
      [return: MarshalAs(UnmanagedType.U2)]
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        char ret = ext.Dimdsep;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }
    [UnitType(UnitType.Distance)]
    [CategoryAttribute("Lines & Arrows")]
    public virtual double Dimexe
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        double ret = ext.Dimexe;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }

    [UnitType(UnitType.Distance)]
    [CategoryAttribute("Lines & Arrows")]
    public virtual double Dimexo
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        double ret = ext.Dimexo;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }

    [CategoryAttribute("Text")]
    public virtual int Dimfrac
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        int ret = ext.Dimfrac;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }
    [CategoryAttribute("Lines & Arrows")]
    public virtual double Dimfxlen
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        double ret = ext.Dimfxlen;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }

    [CategoryAttribute("Lines & Arrows")]
    public virtual bool DimfxlenOn
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        // Read separately from Dimfxlen; this flag says whether that length is in use, and neither
        // getter consults the other.
        bool ret = ext.DimfxlenOn;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }

    [UnitType(UnitType.Distance)]
    [CategoryAttribute("Text")]
    public virtual double Dimgap
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        double ret = ext.Dimgap;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }

    [UnitType(UnitType.AngleNotTransformed)]
    [CategoryAttribute("Lines & Arrows")]
    public virtual double Dimjogang
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        double ret = ext.Dimjogang;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }

    [CategoryAttribute("Text")]
    public virtual int Dimjust
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        int ret = ext.Dimjust;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }
    [CategoryAttribute("Lines & Arrows")]
    public virtual ObjectId Dimldrblk
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        ObjectId ret = ext.Dimldrblk;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }

    [UnitType(UnitType.Unitless)]
    [CategoryAttribute("Primary Units")]
    public virtual double Dimlfac
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        double ret = ext.Dimlfac;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }
    [CategoryAttribute("Tolerances")]
    public virtual bool Dimlim
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        bool ret = ext.Dimlim;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }

    [CategoryAttribute("Lines & Arrows")]
    public virtual ObjectId Dimltex1
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        ObjectId ret = ext.Dimltex1;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }
    [CategoryAttribute("Lines & Arrows")]
    public virtual ObjectId Dimltex2
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        ObjectId ret = ext.Dimltex2;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }

    [CategoryAttribute("Lines & Arrows")]
    public virtual ObjectId Dimltype
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        ObjectId ret = ext.Dimltype;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }

    [CategoryAttribute("Primary Units")]
    public virtual int Dimlunit
    {

      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        int ret = ext.Dimlunit;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }

    }

    [CategoryAttribute("Lines & Arrows")]
    public virtual LineWeight Dimlwd
    {
      // LineWeight values come straight from the record with no conversion or range checks.
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        LineWeight ret = ext.Dimlwd;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }

    [CategoryAttribute("Lines & Arrows")]
    public virtual LineWeight Dimlwe
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        LineWeight ret = ext.Dimlwe;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }
    [CategoryAttribute("Primary Units")]
    public virtual string Dimpost
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        string ret = ext.Dimpost;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
      // Dimpost is the store behind Prefix and Suffix; assigning here replaces the whole string,
      // including the "<>" marker position, so a value without the marker makes both of those
      // properties read empty.
      set
      {
        DimStyleTableRecord ext = GetDimstyleData();
        ext.Dimpost = value;
        SetDimstyleData(ext);
        ext.Dispose();
        GC.KeepAlive(this);
      }
    }

    [UnitType(UnitType.Distance)]
    [CategoryAttribute("Primary Units")]
    public virtual double Dimrnd
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        double ret = ext.Dimrnd;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }

    [CategoryAttribute("Lines & Arrows")]
    public virtual bool Dimsah
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        bool ret = ext.Dimsah;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }

    [UnitType(UnitType.Unitless)]
    [CategoryAttribute("Fit")]
    public virtual double Dimscale
    {
      // Returned unchanged from the record; this getter applies no scaling to any other value.
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        double ret = ext.Dimscale;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }

    [CategoryAttribute("Lines & Arrows")]
    public virtual bool Dimsd1
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        bool ret = ext.Dimsd1;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }

    [CategoryAttribute("Lines & Arrows")]
    public virtual bool Dimsd2
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        bool ret = ext.Dimsd2;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }
    [CategoryAttribute("Lines & Arrows")]
    public virtual bool Dimse1
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        bool ret = ext.Dimse1;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }

    [CategoryAttribute("Lines & Arrows")]
    public virtual bool Dimse2
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        bool ret = ext.Dimse2;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }
    [CategoryAttribute("Fit")]
    public virtual bool Dimsoxd
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        bool ret = ext.Dimsoxd;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }
    [CategoryAttribute("Text")]
    public virtual int Dimtad
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        int ret = ext.Dimtad;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }
    [CategoryAttribute("Tolerances")]
    public virtual int Dimtdec
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        int ret = ext.Dimtdec;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }
    [CategoryAttribute("Text")]
    public virtual double Dimtfac
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        double ret = ext.Dimtfac;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }
    [CategoryAttribute("Text")]
    public virtual int Dimtfill
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        int ret = ext.Dimtfill;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }
    [CategoryAttribute("Text")]
    public virtual Color Dimtfillclr
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        Color ret = ext.Dimtfillclr;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }
    [CategoryAttribute("Text")]
    public virtual bool Dimtih
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        bool ret = ext.Dimtih;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }
    [CategoryAttribute("Fit")]
    public virtual bool Dimtix
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        bool ret = ext.Dimtix;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }

    [CategoryAttribute("Tolerances")]
    public virtual double Dimtm
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        double ret = ext.Dimtm;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }
    [CategoryAttribute("Fit")]
    public virtual int Dimtmove
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        int ret = ext.Dimtmove;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }
    [CategoryAttribute("Fit")]
    public virtual bool Dimtofl
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        bool ret = ext.Dimtofl;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }
    [CategoryAttribute("Text")]
    public virtual bool Dimtoh
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        bool ret = ext.Dimtoh;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }
    [CategoryAttribute("Tolerances")]
    public virtual bool Dimtol
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        bool ret = ext.Dimtol;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }
    [CategoryAttribute("Tolerances")]
    public virtual int Dimtolj
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        int ret = ext.Dimtolj;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }
    [CategoryAttribute("Tolerances")]
    public virtual double Dimtp
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        double ret = ext.Dimtp;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }
    [UnitType(UnitType.Distance)]
    [CategoryAttribute("Lines & Arrows")]
    public virtual double Dimtsz
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        double ret = ext.Dimtsz;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }
    [UnitType(UnitType.Unitless)]
    [CategoryAttribute("Lines & Arrows")]
    public virtual double Dimtvp
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        double ret = ext.Dimtvp;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }
    [CategoryAttribute("Text")]
    public virtual double Dimtxt
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        double ret = ext.Dimtxt;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }
    [CategoryAttribute("Text")]
    public virtual double Dimtxtdirection
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        double ret = ext.Dimtxtdirection;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }
    [CategoryAttribute("Text")]
    public virtual int Dimtzin
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        int ret = ext.Dimtzin;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
      // Dimtzin is the target of every primary tolerance zero-suppression setter, which read it
      // first and write the changed whole value back here.
      set
      {
        DimStyleTableRecord ext = GetDimstyleData();
        ext.Dimtzin = value;
        SetDimstyleData(ext);
        ext.Dispose();
        GC.KeepAlive(this);
      }
    }
    [CategoryAttribute("Text")]
    public virtual bool Dimupt
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        bool ret = ext.Dimupt;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
    }

    [CategoryAttribute("Text")]
    public virtual int Dimzin
    {
      get
      {
        DimStyleTableRecord ext = GetDimstyleData();
        int ret = ext.Dimzin;
        ext.Dispose();
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        // Dimzin receives every primary zero-suppression change; SuppressLeadingZeros and the
        // related properties call this setter with the whole adjusted value.
        DimStyleTableRecord ext = GetDimstyleData();
        ext.Dimzin = value;
        SetDimstyleData(ext);
        ext.Dispose();
        GC.KeepAlive(this);
      }
    }


    /// <summary>
    /// Prefix is the text before the first "&lt;&gt;"; for example "L=&lt;&gt;mm" has index 2,
    /// giving "L=". An index of 0 ("&lt;&gt;mm") or -1 (no marker) returns an empty string instead
    /// of calling Substring.
    /// </summary>
    static string ReadDimensionPrefix(string sysvar)
    {
      int index = sysvar.IndexOf("<>");
      // A test of index > 0 rather than >= 0 covers both a missing marker and a marker at the
      // start, since in both cases there is no text before it.
      if (index > 0)
      {
        return sysvar.Substring(0, index);
      }
      return string.Empty;
    }

    /// <summary>
    /// Suffix is the text after the first "&lt;&gt;"; for example "L=&lt;&gt;mm" finds index 2,
    /// moves to 4, which is less than length 6, and returns "mm".
    /// </summary>
    static string ReadDimensionSuffix(string sysvar)
    {
      int index = sysvar.IndexOf("<>");
      if (index >= 0)
      {
        // Skips the two marker characters so the suffix starts right after "<>".
        index += 2;
        // When the marker ends the string, as in "X<>" (index 1 + 2 = 3 equals length 3), there is
        // nothing after it and an empty string is returned.
        if (index < sysvar.Length)
        {
          return sysvar.Substring(index);
        }
      }
      return string.Empty;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    private static bool ReadSuppressAngularLeadingZeros(int value)
    {
      // Bit 0 (value 1) is the angular leading-zero flag; for example 1 and 3 read true, and 2
      // reads false.
      return ((byte)(value & 1) != 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    private static bool ReadSuppressAngularTrailingZeros(int value)
    {
      // Shifts bit 1 (value 2) down and masks it, so 2 and 3 read true and 1 reads false.
      return ((byte)((value >> 1) & 1) != 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    private static bool ReadSuppressLeadingZeros(int value)
    {
      // Bit 2 (value 4) is the linear leading-zero flag; for example 4, 6 and 12 read true.
      return ((byte)((value >> 2) & 1) != 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    private static bool ReadSuppressTrailingZeros(int value)
    {
      // Bit 3 (value 8) is the linear trailing-zero flag; for example 8 and 12 read true, and 4
      // reads false.
      return ((byte)((value >> 3) & 1) != 0);
    }

    /// <summary>
    /// Feet suppression is true when the low two bits are 0 (feet and inches both suppressed) or 3.
    /// For example, 4 has low bits 0 and gives true, 7 has low bits 3 and gives true, and 6 has low
    /// bits 2 and gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    private static bool ReadSuppressZeroFeet(int value)
    {
      if (!ReadSuppressZeroFeetAndInches(value) && ((value & 3) != 3))
      {
        return false;
      }
      return true;
    }

    /// <summary>
    /// True only when both of the two lowest bits are clear, the code that the feet and inch
    /// readers each treat as suppressed; for example 0, 4, 8 and 12 give true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    private static bool ReadSuppressZeroFeetAndInches(int value)
    {
      // The ternary-to-byte conversion yields 1 or 0, so this is simply (value & 3) == 0.
      return ((byte)((((value & 3) == 0) ? 1 : 0)) != 0);
    }

    /// <summary>
    /// Inch suppression is true when the low two bits are 0 or 2; for example 6 gives true and 7
    /// (low bits 3) gives false, the reverse of the feet reader for those two values.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    private static bool ReadSuppressZeroInches(int value)
    {
      if (!ReadSuppressZeroFeetAndInches(value) && ((value & 3) != 2))
      {
        return false;
      }
      return true;
    }

    /// <summary>
    /// Builds prefix + "&lt;&gt;" + the suffix already stored in sysvar, so changing the prefix
    /// keeps the suffix.
    /// </summary>
    static string WriteDimensionPrefix(string sysvar, string prefix)
    {
      // The suffix is read before the empty check, so it is taken from sysvar as given.
      string suffix = ReadDimensionSuffix(sysvar);
      // An empty sysvar has no stored suffix, so the result is just the new prefix followed by
      // "<>".
      if (string.IsNullOrEmpty(sysvar))
      {
        return prefix + "<>";
      }
      return (prefix + "<>" + suffix);
    }

    /// <summary>
    /// Mirror of WriteDimensionPrefix: keeps the prefix read from sysvar and appends the marker and
    /// the new suffix. A null suffix concatenates as empty text, giving "prefix&lt;&gt;".
    /// </summary>
    static string WriteDimensionSuffix(string sysvar, string suffix)
    {
      string delimiter = "<>";
      return (ReadDimensionPrefix(sysvar) + delimiter + suffix);
    }

    /// <summary>
    /// Sets or clears bit 0 and leaves every other bit as passed in; for example 2 becomes 3 when
    /// newValue is true, and 3 becomes 2 when it is false.
    /// </summary>
    private static int WriteSuppressAngularLeadingZeros(int previousValue, [MarshalAs(UnmanagedType.U1)] bool newValue)
    {
      if (newValue)
      {
        return (previousValue | 1);
      }
      // -2 is ~1 in two's complement, a mask with every bit set except bit 0.
      return (previousValue & -2);
    }

    /// <summary>
    /// Sets or clears bit 1 only; for example 1 becomes 3 when newValue is true, and 3 becomes 1
    /// when it is false.
    /// </summary>
    private static int WriteSuppressAngularTrailingZeros(int previousValue, [MarshalAs(UnmanagedType.U1)] bool newValue)
    {
      if (newValue)
      {
        return (previousValue | 2);
      }
      // -3 is ~2, clearing only bit 1.
      return (previousValue & -3);
    }

    /// <summary>
    /// Sets or clears bit 2 only; for example 8 becomes 12 when newValue is true, and 12 becomes 8
    /// when it is false. The feet/inch bits 0 and 1 are untouched.
    /// </summary>
    private static int WriteSuppressLeadingZeros(int previousValue, [MarshalAs(UnmanagedType.U1)] bool newValue)
    {
      if (newValue)
      {
        return (previousValue | 4);
      }
      // -5 is ~4, clearing only bit 2.
      return (previousValue & -5);
    }

    /// <summary>
    /// Sets or clears bit 3 only; for example 4 becomes 12 when newValue is true, and 12 becomes 4
    /// when it is false.
    /// </summary>
    private static int WriteSuppressTrailingZeros(int previousValue, [MarshalAs(UnmanagedType.U1)] bool newValue)
    {
      if (newValue)
      {
        return (previousValue | 8);
      }
      // -9 is ~8, clearing only bit 3 and keeping the rest of previousValue.
      return (previousValue & -9);
    }
  }

  #endregion

}

#pragma warning restore 1591
