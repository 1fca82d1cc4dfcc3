using System;
using System.Runtime.InteropServices;
using System.Windows;
using LanlaZa.ApplicationServices;
using LanlaZa.ApplicationServices.Core;
using Teigha.Runtime;

namespace LanlaZa.Windows
{
    /// <summary>
    /// Represents the Windows 'window' type and provides methods to 
    /// query its properties. A Window object holds a reference to an 
    /// unmanaged CWnd object.
    /// </summary>
    public class Window : DisposableWrapper
    {
        /// <summary>
        /// Possible states of the LanlaZa application window.
        /// </summary>
        public enum State { Normal, Minimized, Maximized };

        /// <summary>
        /// Takes an unmanaged window handle (of the type HWND)
        /// to instantiate a Window object.
        /// </summary>
        /// <param name="hWnd">Native window handle.</param>
        /// <param name="autoDelete">Indicates the underlying HWND handle should be 
        ///         released when this object is disposed.</param>
        protected Window(IntPtr hWnd, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(hWnd, autoDelete)
        {
        }

        /// <summary>
        /// Defines a static method to get the current monitor's DPI scale factors.
        /// </summary>
        public static Vector GetDeviceIndependentScale(IntPtr hWnd)
        {
            Vector result = new Vector(1.0f, 1.0f);
            unsafe
            {
                HWND__* pWnd = (HWND__*)hWnd.ToPointer();
                var hdc = Module1.GetWindowDC(pWnd);
                if (hdc != null)
                {
                    result.X = (double)Module1.GetDeviceCaps(hdc, 88) / 96; //LOGPIXELSX
                    result.Y = (double)Module1.GetDeviceCaps(hdc, 90) / 96; //LOGPIXELSY
                    Module1.ReleaseDC(pWnd, hdc);
                }
            }
            return result;
        }

        /// <summary>
        /// Defines a method to get the current monitor's DPI scale factors.
        /// </summary>
        private Vector GetDeviceIndependentScale()
        {
            unsafe
            {
                if (GetWnd() != null)
                {
                    var sOut = GetDeviceIndependentScale(UnmanagedObject);
                    GC.KeepAlive(this);
                    return sOut;
                }
                Vector ret = new Vector(1.0f, 1.0f);
                GC.KeepAlive(this);
                return ret;
            }
        }
       
        /// <summary>
        /// Should not be called directly outside the class.
        /// </summary>
        protected override void DeleteUnmanagedObject()
        {
            // Do nothing.
        }

        /// <summary>
        /// This method created for internal purposes only. It can be used
        /// in classes that derive from this one to obtain the CWnd pointer
        /// represented by this wrapper class.
        /// </summary>
        /// <returns>Returns the CWnd pointer that this object holds.</returns>
        internal virtual unsafe CWnd* GetWnd()
        {
            unsafe
            {
                CWnd* pUnmanagedWnd = null;

                IntPtr hWnd = UnmanagedObject;
                HWND__* phWnd = (HWND__*)hWnd.ToPointer();

                pUnmanagedWnd = Module1.bvr(phWnd);
                
                GC.KeepAlive(this);
                return pUnmanagedWnd;
            }
        }

        /// <summary>
        /// Returns a window wrapper object constructed by using the specified 
        /// window handle.
        /// </summary>
        /// <param name="hWnd">Native window handle.</param>
        /// <returns>Window object.</returns>
        public static Window FromHandle(IntPtr hWnd)
        {
            return new Window(hWnd, true);
        }

        /// <summary>
        /// Gets or sets the screen coordinates of the upper-left corner of a window, in
        /// device independent units (1/96th inch per unit).
        /// </summary>
        public Point DeviceIndependentLocation
        {
            get
            {
                unsafe
                {
                    Point ret = new Point(0, 0);
                    if (GetWnd() != null)
                    {
                        tagRECT rect;
                        Module1.CWnd_GetWindowRect(GetWnd(), &rect);
                        Vector scale = GetDeviceIndependentScale();
                        ret = new Point(rect.left / scale.X, rect.top / scale.Y);
                    }
                    GC.KeepAlive(this);
                    return ret;
                }
            }
            set
            {
                unsafe
                {
                    if (GetWnd() != null)
                    {
                        ApplicationServices.Core.Application.POINT pixSet = ApplicationServices.Core.Application.ConvertToPixelCoords(value);
                        Module1.bvp(GetWnd(), 0L, pixSet.x, pixSet.y, 0, 0, 21u);
                    }
                    GC.KeepAlive(this);
                }
            }
        }

        /// <summary>
        /// Gets or sets the width and height of a window, in device independent units
        /// (1/96th inch per unit).
        /// </summary>
        public Size DeviceIndependentSize
        {
            get
            {
                unsafe
                {
                    Size ret = new Size(0, 0);
                    if (GetWnd() != null)
                    {
                        tagRECT rect;
                        Module1.CWnd_GetWindowRect(GetWnd(), &rect);
                        Vector scale = GetDeviceIndependentScale();
                        ret = new Size((rect.right - rect.left) / scale.X, (rect.bottom - rect.top) / scale.Y);
                    }
                    GC.KeepAlive(this);
                    return ret;
                }
            }
            set
            {
                unsafe
                {
                    if (GetWnd() != null)
                    {
                        Point sIn = new Point(value.Width, value.Height);
                        ApplicationServices.Core.Application.POINT pixSet = ApplicationServices.Core.Application.ConvertToPixelCoords(sIn);
                        Module1.bvp(GetWnd(), 0L, 0, 0, pixSet.x, pixSet.y, 22u);
                    }
                    GC.KeepAlive(this);
                }
            }
        }

        /// <summary>
        /// Gets or sets the text of the window's title bar.
        /// </summary>
        public string Text
        {
            get
            {
                unsafe
                {
                    string ret = string.Empty;
                    if (GetWnd() != null)
                        ret = Module1.CWnd_GetWindowText(GetWnd());
                    GC.KeepAlive(this);
                    return ret;
                }
            }
            set
            {
                unsafe
                {
                    if (GetWnd() != null)
                        Module1.CWnd_SetWindowText(GetWnd(), value);
                    GC.KeepAlive(this);
                }
            }
        }

        /// <summary>
        /// Retrieves the handle to the specified window.
        /// </summary>
        public IntPtr Handle
        {
            get
            {
                unsafe
                {
                    IntPtr r = UnmanagedObject;
                    GC.KeepAlive(this);
                    return r;
                }
            }
        }
    }
}
