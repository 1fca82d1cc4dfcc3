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
    }

    public unsafe bool Dimalt
    {
      get
      {
        bool ret = Module1.DbDimStyleTableRecordGetDimalt(GetImpObj());
        GC.KeepAlive(this);
        return ret;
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
    }

    public unsafe double Dimaltf
    {
      get
      {
        double ret = Module1.DbDimStyleTableRecordGetDimaltf(GetImpObj());
        GC.KeepAlive(this);
        return ret;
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
    }

    public unsafe int Dimalttd
    {
      get
      {
        int ret = Module1.DbDimStyleTableRecordGetDimalttd(GetImpObj());
        GC.KeepAlive(this);
        return ret;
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
    }

    public unsafe double Dimasz
    {
      get
      {
        double ret = Module1.DbDimStyleTableRecordGetDimasz(GetImpObj());
        GC.KeepAlive(this);
        return ret;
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
    }

    public unsafe int Dimaunit
    {
      get
      {
        int ret = Module1.DbDimStyleTableRecordGetDimaunit(GetImpObj());
        GC.KeepAlive(this);
        return ret;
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
    }

    public unsafe ObjectId Dimblk1
    {
      get
      {
        ObjectId ret = Module1.DbDimStyleTableRecordGetDimblk1(GetImpObj());
        GC.KeepAlive(this);
        return ret;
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
    }

    public unsafe double Dimcen
    {
      get
      {
        double ret = Module1.DbDimStyleTableRecordGetDimcen(GetImpObj());
        GC.KeepAlive(this);
        return ret;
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
    }

    public unsafe Color Dimclre
    {
      get
      {
        Color ret = Module1.DbDimStyleTableRecordGetDimclre(GetImpObj());
        GC.KeepAlive(this);
        return ret;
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
    }

    public unsafe int Dimdec
    {
      get
      {
        int ret = Module1.DbDimStyleTableRecordGetDimdec(GetImpObj());
        GC.KeepAlive(this);
        return ret;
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
    }

    public unsafe double Dimdli
    {
      get
      {
        double ret = Module1.DbDimStyleTableRecordGetDimdli(GetImpObj());
        GC.KeepAlive(this);
        return ret;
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
    }

    public unsafe double Dimexe
    {
      get
      {
        double ret = Module1.DbDimStyleTableRecordGetDimexe(GetImpObj());
        GC.KeepAlive(this);
        return ret;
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
    }

    public unsafe int Dimfrac
    {
      get
      {
        int ret = Module1.DbDimStyleTableRecordGetDimfrac(GetImpObj());
        GC.KeepAlive(this);
        return ret;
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
    }

    public unsafe bool DimfxlenOn
    {
      get
      {
        bool ret = Module1.DbDimStyleTableRecordGetDimfxlenOn(GetImpObj());
        GC.KeepAlive(this);
        return ret;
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
    }

    public unsafe double Dimjogang
    {
      get
      {
        double ret = Module1.DbDimStyleTableRecordGetDimjogang(GetImpObj());
        GC.KeepAlive(this);
        return ret;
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
    }

    public unsafe ObjectId Dimldrblk
    {
      get
      {
        ObjectId ret = Module1.DbDimStyleTableRecordGetDimldrblk(GetImpObj());
        GC.KeepAlive(this);
        return ret;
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
    }

    public unsafe bool Dimlim
    {
      get
      {
        bool ret = Module1.DbDimStyleTableRecordGetDimlim(GetImpObj());
        GC.KeepAlive(this);
        return ret;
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
    }

    public unsafe ObjectId Dimltex2
    {
      get
      {
        ObjectId ret = Module1.DbDimStyleTableRecordGetDimltex2(GetImpObj());
        GC.KeepAlive(this);
        return ret;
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
    }

    public unsafe int Dimlunit
    {
      get
      {
        int ret = Module1.DbDimStyleTableRecordGetDimlunit(GetImpObj());
        GC.KeepAlive(this);
        return ret;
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
    }

    public unsafe LineWeight Dimlwe
    {
      get
      {
        LineWeight ret = Module1.DbDimStyleTableRecordGetDimlwe(GetImpObj());
        GC.KeepAlive(this);
        return ret;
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
    }

    public unsafe bool Dimsah
    {
      get
      {
        bool ret = Module1.DbDimStyleTableRecordGetDimsah(GetImpObj());
        GC.KeepAlive(this);
        return ret;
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
    }

    public unsafe bool Dimsd1
    {
      get
      {
        bool ret = Module1.DbDimStyleTableRecordGetDimsd1(GetImpObj());
        GC.KeepAlive(this);
        return ret;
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
    }

    public unsafe bool Dimse1
    {
      get
      {
        bool ret = Module1.DbDimStyleTableRecordGetDimse1(GetImpObj());
        GC.KeepAlive(this);
        return ret;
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
    }

    public unsafe bool Dimsoxd
    {
      get
      {
        bool ret = Module1.DbDimStyleTableRecordGetDimsoxd(GetImpObj());
        GC.KeepAlive(this);
        return ret;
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
    }

    public unsafe int Dimtdec
    {
      get
      {
        int ret = Module1.DbDimStyleTableRecordGetDimtdec(GetImpObj());
        GC.KeepAlive(this);
        return ret;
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
    }

    public unsafe int Dimtfill
    {
      get
      {
        int ret = Module1.DbDimStyleTableRecordGetDimtfill(GetImpObj());
        GC.KeepAlive(this);
        return ret;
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
    }

    public unsafe bool Dimtih
    {
      get
      {
        bool ret = Module1.DbDimStyleTableRecordGetDimtih(GetImpObj());
        GC.KeepAlive(this);
        return ret;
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
    }

    public unsafe double Dimtm
    {
      get
      {
        double ret = Module1.DbDimStyleTableRecordGetDimtm(GetImpObj());
        GC.KeepAlive(this);
        return ret;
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
    }

    public unsafe bool Dimtofl
    {
      get
      {
        bool ret = Module1.DbDimStyleTableRecordGetDimtofl(GetImpObj());
        GC.KeepAlive(this);
        return ret;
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
    }

    public unsafe bool Dimtol
    {
      get
      {
        bool ret = Module1.DbDimStyleTableRecordGetDimtol(GetImpObj());
        GC.KeepAlive(this);
        return ret;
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
    }

    public unsafe double Dimtp
    {
      get
      {
        double ret = Module1.DbDimStyleTableRecordGetDimtp(GetImpObj());
        GC.KeepAlive(this);
        return ret;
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
    }

    public unsafe double Dimtvp
    {
      get
      {
        double ret = Module1.DbDimStyleTableRecordGetDimtvp(GetImpObj());
        GC.KeepAlive(this);
        return ret;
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
    }

    public unsafe double Dimtxtdirection
    {
      get
      {
        double ret = Module1.DbDimStyleTableRecordGetDimtxtdirection(GetImpObj());
        GC.KeepAlive(this);
        return ret;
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
