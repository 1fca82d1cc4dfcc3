/*
 * The text attachment of a multileader style for each leader direction, read from and written to
 * the native style.
 */
using System;

namespace Teigha.DatabaseServices
{
  public enum LeaderDirectionType
  {
    UnknownLeader = 0,
  }

  public partial class MLeaderStyle
  {
    public unsafe TextAttachmentType GetTextAttachmentType(LeaderDirectionType leaderDirection)
    {
      TextAttachmentType ret = (TextAttachmentType)Module1.DbMLeaderStyleTextAttachmentType(GetImpObj(), (int)leaderDirection);
      GC.KeepAlive(this);
      return ret;
    }

    public unsafe void SetTextAttachmentType(TextAttachmentType textAttachmentType, LeaderDirectionType leaderDirection)
    {
      Module1.DbMLeaderStyleSetTextAttachmentType(GetImpObj(), (int)textAttachmentType, (int)leaderDirection);
      GC.KeepAlive(this);
    }
  }
}
