// Stand-in for WIA (Windows Image Acquisition), the scanner device API that this machine lacks.
// Only the members frmImportDocument calls. Its "scan" returns the bytes of the JPEG file named by
// the environment variable HF_SCAN_FILE, or null (the caller's "cancelled") when none is set or
// the file is missing.
using System;
using System.IO;

namespace WIA
{
    public enum WiaDeviceType { UnspecifiedDeviceType = 0, ScannerDeviceType = 1, CameraDeviceType = 2, VideoDeviceType = 3 }

    public enum WiaImageIntent { UnspecifiedIntent = 0, ColorIntent = 1, GrayscaleIntent = 2, TextIntent = 4 }

    public enum WiaImageBias { MinimizeSize = 65536, MaximizeQuality = 131072 }

    public static class FormatID
    {
        public const string wiaFormatJPEG = "{B96B3CAE-0728-11D3-9D7B-0000F81EF32E}";
    }

    public class Vector
    {
        public object BinaryData { get; internal set; }
    }

    public class ImageFile
    {
        public Vector FileData { get; internal set; }
    }

    public class CommonDialog
    {
        public ImageFile ShowAcquireImage(WiaDeviceType DeviceType, WiaImageIntent Intent, WiaImageBias Bias,
            string FormatID, bool AlwaysSelectDevice, bool UseCommonUI, bool CancelError)
        {
            string path = Environment.GetEnvironmentVariable("HF_SCAN_FILE");
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                return null;
            return new ImageFile { FileData = new Vector { BinaryData = File.ReadAllBytes(path) } };
        }
    }
}
