/*
 * The dimension variables of DimStyleTableRecord, each read from or written to the native
 * dimension style record.
 */
using System;
using Teigha.Colors;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  public partial class DimStyleTableRecord
  {
    public unsafe int Dimadec
    {
      get
      {
        int ret = Module1.DbDimStyleTableRecordGetDimadec(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimadec(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe bool Dimalt
    {
      get
      {
        bool ret = Module1.DbDimStyleTableRecordGetDimalt(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimalt(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe int Dimaltd
    {
      get
      {
        int ret = Module1.DbDimStyleTableRecordGetDimaltd(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimaltd(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe double Dimaltf
    {
      get
      {
        double ret = Module1.DbDimStyleTableRecordGetDimaltf(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimaltf(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe double Dimaltrnd
    {
      get
      {
        double ret = Module1.DbDimStyleTableRecordGetDimaltrnd(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimaltrnd(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe int Dimalttd
    {
      get
      {
        int ret = Module1.DbDimStyleTableRecordGetDimalttd(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimalttd(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe int Dimalttz
    {
      get
      {
        int ret = Module1.DbDimStyleTableRecordGetDimalttz(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimalttz(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe int Dimaltu
    {
      get
      {
        int ret = Module1.DbDimStyleTableRecordGetDimaltu(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimaltu(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe int Dimaltz
    {
      get
      {
        int ret = Module1.DbDimStyleTableRecordGetDimaltz(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimaltz(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe string Dimapost
    {
      get
      {
        string ret = Module1.DbDimStyleTableRecordGetDimapost(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimapost(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe int Dimarcsym
    {
      get
      {
        int ret = Module1.DbDimStyleTableRecordGetDimarcsym(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimarcsym(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe double Dimasz
    {
      get
      {
        double ret = Module1.DbDimStyleTableRecordGetDimasz(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimasz(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe int Dimatfit
    {
      get
      {
        int ret = Module1.DbDimStyleTableRecordGetDimatfit(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimatfit(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe int Dimaunit
    {
      get
      {
        int ret = Module1.DbDimStyleTableRecordGetDimaunit(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimaunit(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe int Dimazin
    {
      get
      {
        int ret = Module1.DbDimStyleTableRecordGetDimazin(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimazin(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe ObjectId Dimblk
    {
      get
      {
        ObjectId ret = Module1.DbDimStyleTableRecordGetDimblk(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimblk(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe ObjectId Dimblk1
    {
      get
      {
        ObjectId ret = Module1.DbDimStyleTableRecordGetDimblk1(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimblk1(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe ObjectId Dimblk2
    {
      get
      {
        ObjectId ret = Module1.DbDimStyleTableRecordGetDimblk2(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimblk2(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe double Dimcen
    {
      get
      {
        double ret = Module1.DbDimStyleTableRecordGetDimcen(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimcen(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe Color Dimclrd
    {
      get
      {
        Color ret = Module1.DbDimStyleTableRecordGetDimclrd(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimclrd(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe Color Dimclre
    {
      get
      {
        Color ret = Module1.DbDimStyleTableRecordGetDimclre(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimclre(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe Color Dimclrt
    {
      get
      {
        Color ret = Module1.DbDimStyleTableRecordGetDimclrt(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimclrt(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe int Dimdec
    {
      get
      {
        int ret = Module1.DbDimStyleTableRecordGetDimdec(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimdec(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe double Dimdle
    {
      get
      {
        double ret = Module1.DbDimStyleTableRecordGetDimdle(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimdle(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe double Dimdli
    {
      get
      {
        double ret = Module1.DbDimStyleTableRecordGetDimdli(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimdli(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe char Dimdsep
    {
      get
      {
        char ret = Module1.DbDimStyleTableRecordGetDimdsep(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimdsep(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe double Dimexe
    {
      get
      {
        double ret = Module1.DbDimStyleTableRecordGetDimexe(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimexe(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe double Dimexo
    {
      get
      {
        double ret = Module1.DbDimStyleTableRecordGetDimexo(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimexo(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe int Dimfrac
    {
      get
      {
        int ret = Module1.DbDimStyleTableRecordGetDimfrac(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimfrac(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe double Dimfxlen
    {
      get
      {
        double ret = Module1.DbDimStyleTableRecordGetDimfxlen(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimfxlen(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe bool DimfxlenOn
    {
      get
      {
        bool ret = Module1.DbDimStyleTableRecordGetDimfxlenOn(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimfxlenOn(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe double Dimgap
    {
      get
      {
        double ret = Module1.DbDimStyleTableRecordGetDimgap(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimgap(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe double Dimjogang
    {
      get
      {
        double ret = Module1.DbDimStyleTableRecordGetDimjogang(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimjogang(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe int Dimjust
    {
      get
      {
        int ret = Module1.DbDimStyleTableRecordGetDimjust(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimjust(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe ObjectId Dimldrblk
    {
      get
      {
        ObjectId ret = Module1.DbDimStyleTableRecordGetDimldrblk(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimldrblk(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe double Dimlfac
    {
      get
      {
        double ret = Module1.DbDimStyleTableRecordGetDimlfac(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimlfac(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe bool Dimlim
    {
      get
      {
        bool ret = Module1.DbDimStyleTableRecordGetDimlim(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimlim(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe ObjectId Dimltex1
    {
      get
      {
        ObjectId ret = Module1.DbDimStyleTableRecordGetDimltex1(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimltex1(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe ObjectId Dimltex2
    {
      get
      {
        ObjectId ret = Module1.DbDimStyleTableRecordGetDimltex2(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimltex2(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe ObjectId Dimltype
    {
      get
      {
        ObjectId ret = Module1.DbDimStyleTableRecordGetDimltype(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimltype(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe int Dimlunit
    {
      get
      {
        int ret = Module1.DbDimStyleTableRecordGetDimlunit(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimlunit(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe LineWeight Dimlwd
    {
      get
      {
        LineWeight ret = Module1.DbDimStyleTableRecordGetDimlwd(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimlwd(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe LineWeight Dimlwe
    {
      get
      {
        LineWeight ret = Module1.DbDimStyleTableRecordGetDimlwe(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimlwe(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe string Dimpost
    {
      get
      {
        string ret = Module1.DbDimStyleTableRecordGetDimpost(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimpost(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe double Dimrnd
    {
      get
      {
        double ret = Module1.DbDimStyleTableRecordGetDimrnd(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimrnd(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe bool Dimsah
    {
      get
      {
        bool ret = Module1.DbDimStyleTableRecordGetDimsah(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimsah(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe double Dimscale
    {
      get
      {
        double ret = Module1.DbDimStyleTableRecordGetDimscale(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimscale(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe bool Dimsd1
    {
      get
      {
        bool ret = Module1.DbDimStyleTableRecordGetDimsd1(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimsd1(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe bool Dimsd2
    {
      get
      {
        bool ret = Module1.DbDimStyleTableRecordGetDimsd2(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimsd2(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe bool Dimse1
    {
      get
      {
        bool ret = Module1.DbDimStyleTableRecordGetDimse1(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimse1(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe bool Dimse2
    {
      get
      {
        bool ret = Module1.DbDimStyleTableRecordGetDimse2(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimse2(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe bool Dimsoxd
    {
      get
      {
        bool ret = Module1.DbDimStyleTableRecordGetDimsoxd(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimsoxd(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe int Dimtad
    {
      get
      {
        int ret = Module1.DbDimStyleTableRecordGetDimtad(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimtad(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe int Dimtdec
    {
      get
      {
        int ret = Module1.DbDimStyleTableRecordGetDimtdec(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimtdec(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe double Dimtfac
    {
      get
      {
        double ret = Module1.DbDimStyleTableRecordGetDimtfac(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimtfac(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe int Dimtfill
    {
      get
      {
        int ret = Module1.DbDimStyleTableRecordGetDimtfill(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimtfill(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe Color Dimtfillclr
    {
      get
      {
        Color ret = Module1.DbDimStyleTableRecordGetDimtfillclr(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimtfillclr(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe bool Dimtih
    {
      get
      {
        bool ret = Module1.DbDimStyleTableRecordGetDimtih(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimtih(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe bool Dimtix
    {
      get
      {
        bool ret = Module1.DbDimStyleTableRecordGetDimtix(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimtix(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe double Dimtm
    {
      get
      {
        double ret = Module1.DbDimStyleTableRecordGetDimtm(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimtm(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe int Dimtmove
    {
      get
      {
        int ret = Module1.DbDimStyleTableRecordGetDimtmove(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimtmove(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe bool Dimtofl
    {
      get
      {
        bool ret = Module1.DbDimStyleTableRecordGetDimtofl(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimtofl(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe bool Dimtoh
    {
      get
      {
        bool ret = Module1.DbDimStyleTableRecordGetDimtoh(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimtoh(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe bool Dimtol
    {
      get
      {
        bool ret = Module1.DbDimStyleTableRecordGetDimtol(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimtol(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe int Dimtolj
    {
      get
      {
        int ret = Module1.DbDimStyleTableRecordGetDimtolj(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimtolj(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe double Dimtp
    {
      get
      {
        double ret = Module1.DbDimStyleTableRecordGetDimtp(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimtp(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe double Dimtsz
    {
      get
      {
        double ret = Module1.DbDimStyleTableRecordGetDimtsz(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimtsz(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe double Dimtvp
    {
      get
      {
        double ret = Module1.DbDimStyleTableRecordGetDimtvp(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimtvp(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe double Dimtxt
    {
      get
      {
        double ret = Module1.DbDimStyleTableRecordGetDimtxt(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimtxt(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe double Dimtxtdirection
    {
      get
      {
        double ret = Module1.DbDimStyleTableRecordGetDimtxtdirection(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimtxtdirection(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe int Dimtzin
    {
      get
      {
        int ret = Module1.DbDimStyleTableRecordGetDimtzin(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimtzin(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe bool Dimupt
    {
      get
      {
        bool ret = Module1.DbDimStyleTableRecordGetDimupt(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimupt(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe int Dimzin
    {
      get
      {
        int ret = Module1.DbDimStyleTableRecordGetDimzin(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDimStyleTableRecordSetDimzin(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
  }
}
