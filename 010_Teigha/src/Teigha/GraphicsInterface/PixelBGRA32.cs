/*
 * Value type holding one pixel as separate blue, green, red and alpha bytes, with plain get and
 * set properties.
 */
using System;

namespace Teigha.GraphicsInterface {
  [Teigha.Runtime.Wrapper("OdGiPixelBGRA32")]
  public struct PixelBGRA32 {
    internal byte m_blue;
    internal byte m_green;
    internal byte m_red;
    internal byte m_alpha;

    public PixelBGRA32(byte blue, byte green, byte red, byte alpha) {
      this.m_blue = blue;
      this.m_green = green;
      this.m_red = red;
      this.m_alpha = alpha;
    }

    /// <summary>
    /// Unpacks from the most significant byte down: blue is bits 24 to 31, green 16 to 23, red 8 to
    /// 15, alpha 0 to 7; for example 0x11223344 gives blue 0x11, green 0x22, red 0x33, alpha 0x44.
    /// </summary>
    public PixelBGRA32(uint bgra) {
      this.m_blue = (byte)(bgra >> 24);
      this.m_green = (byte)(bgra >> 16);
      this.m_red = (byte)(bgra >> 8);
      this.m_alpha = (byte)bgra;
    }

    /// <summary>
    /// Resets to opaque black: every colour byte 0 and alpha 255.
    /// </summary>
    public void init() {
      this.m_blue = 0;
      this.m_green = 0;
      this.m_red = 0;
      this.m_alpha = 255;
    }

    public byte Alpha {
      get {
        return this.m_alpha;
      }

      set {
        this.m_alpha = value;
      }
    }

    public byte Blue {
      get {
        return this.m_blue;
      }

      set {
        this.m_blue = value;
      }
    }

    public byte Green {
      get {
        return this.m_green;
      }

      set {
        this.m_green = value;
      }
    }

    public byte Red {
      get {
        return this.m_red;
      }

      set {
        this.m_red = value;
      }
    }
  }
}
