/*
 * View model for the dealer section: contact fields and a logo kept in a working DTO and a
 * baseline DTO from the system data API. The logo exists in three linked forms: a GDI+ Bitmap, a
 * WPF BitmapSource for display, and PNG bytes in the DTO. The Logo setter keeps all three in step.
 * GetLogo and ClearLogo change the logo only through that setter. Replace saves the working DTO
 * and resets the baseline that IsDirty compares against.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using Ixdalin.AccountAssistant.MvvmConfigAssistant.Interfaces;
using Ixdalin.RpsSystemData;
using Ixdalin.RpsSystemData.Dto;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using ServiceStack.Logging;

namespace Ixdalin.AccountAssistant.MvvmConfigAssistant.Sections.Dealer
{
    public class DealerWizardViewModel : ViewModelBase
    {
        private static readonly ILog Logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        private readonly DealerInfoDto _infoDto;
        private DealerInfoDto _baselineInfoDto;
        private readonly IRpsSystemDataApi _rpsSystemDataApi;
        private readonly IOpenFileDialogService _openFileDialogService;
        /// <summary>
        /// Current logo, or null when cleared. Assign it only through Logo so the preview and the
        /// stored bytes follow.
        /// </summary>
        private Bitmap _logo;
        private string _imageMessageText;
        /// <summary>
        /// Display copy of _logo for WPF bindings, created in the Logo setter.
        /// </summary>
        private BitmapSource _logoImageSource;

        public RelayCommand GetLogoCommand { get; private set; }
        public RelayCommand ClearLogoCommand { get; private set; }

        public DealerWizardViewModel(IRpsSystemDataApi rpsSystemDataApi, IOpenFileDialogService openFileDialogService)
        {
            _rpsSystemDataApi = rpsSystemDataApi;
            _openFileDialogService = openFileDialogService;
            _infoDto = rpsSystemDataApi.GetDealerInfoDto();
            _baselineInfoDto = rpsSystemDataApi.GetDealerInfoDto();
            // When nothing is stored, the built-in default logo is used. Assigning LogoBytes here
            // changes only the working DTO, so the baseline still holds the empty value until it
            // is overwritten below.
            if (_infoDto.LogoBytes == null || _infoDto.LogoBytes.Length == 0)
            {
                LogoBytes = Properties.Resources.defaultLogo_png;
            }
            GetLogoCommand = new RelayCommand(GetLogo);
            ClearLogoCommand = new RelayCommand(ClearLogo);
            Bitmap bitmap = null;
            if (_infoDto.LogoBytes != null && _infoDto.LogoBytes.Length != 0)
            {
                // The decoded image is copied into a new Bitmap because a GDI+ Bitmap built from a
                // stream needs that stream to stay open. The copy lets the stream and the decoded
                // image be disposed here.
                using (var ms = new MemoryStream(_infoDto.LogoBytes))
                using (var decoded = new Bitmap(ms))
                {
                    bitmap = new Bitmap(decoded);
                }
            }
            // Through the setter this also re-encodes the image as PNG into the working DTO. The
            // working bytes can therefore differ from those read from storage even before any
            // edit.
            Logo = bitmap;
            // The baseline gets a separate copy of the re-encoded working bytes. Without it, the
            // PNG round-trip or the default-logo fallback above would make the section look edited
            // as soon as it opened.
            _baselineInfoDto.LogoBytes = new byte[LogoBytes.Length];
            Buffer.BlockCopy(LogoBytes, 0, _baselineInfoDto.LogoBytes, 0, LogoBytes.Length);
            Logger.Info($"DealerWizardViewModel: {this}");
        }

        public bool IsDirty()
        {
            // The comparison uses the DTO type's != operator, so the result depends on how that
            // type defines equality.
            return _infoDto != _baselineInfoDto;
        }

        /// <summary>
        /// Status line for the last logo action, such as a successful load, a failure to render, or
        /// a clear.
        /// </summary>
        public string ImageMessageText
        {
            get
            {
                return _imageMessageText;
            }
            set
            {
                if (_imageMessageText == value)
                {
                    return;
                }
                _imageMessageText = value;
                RaisePropertyChanged("ImageMessageText");
            }
        }

        private void GetLogo()
        {
            // Only bmp, jpg and png files are offered.
            _openFileDialogService.Filter = "Image Files (*.bmp, *.jpg, *.png)|*.bmp;*.jpg;*.png";
            if (_openFileDialogService.ShowDialog())
            {
                try
                {
                    // Both loading the file and the conversion in the Logo setter run inside the
                    // try. Any failure is logged and shown as a message, and the previous logo
                    // stays in place.
                    Logo = new Bitmap(_openFileDialogService.FileName);
                    ImageMessageText = "Image loaded successfully.";
                }
                catch (Exception e)
                {
                    Logger.Error("Error creating bitmap from image", e);
                    ImageMessageText = "Unable to render selected file.";
                }
            }
        }

        private void ClearLogo()
        {
            // Setting null also sets the working DTO's LogoBytes to null, so a stored logo counts
            // as removed when the section is saved.
            Logo = null;
            ImageMessageText = "Image Cleared";
        }


        public string Address
        {
            get
            {
                return _infoDto.Address;
            }
            set
            {
                if (_infoDto.Address == value)
                {
                    return;
                }
                _infoDto.Address = value;
                RaisePropertyChanged("Address");
            }
        }


        public string ContactName
        {
            get
            {
                return _infoDto.ContactName;
            }
            set
            {
                if (_infoDto.ContactName == value)
                {
                    return;
                }
                _infoDto.ContactName = value;
                RaisePropertyChanged("ContactName");
            }
        }


        public string DealerName
        {
            get
            {
                return _infoDto.DealerName;
            }
            set
            {
                if (_infoDto.DealerName == value)
                {
                    return;
                }
                _infoDto.DealerName = value;
                RaisePropertyChanged("DealerName");
            }
        }


        public byte[] LogoBytes
        {
            get
            {
                return _infoDto.LogoBytes;
            }
            set
            {
                // This is a reference comparison, so a new array with identical contents still
                // counts as a change.
                if (_infoDto.LogoBytes == value)
                {
                    return;
                }
                _infoDto.LogoBytes = value;
                // This setter does not update Logo or LogoImageSource. Only the Logo setter keeps
                // the three forms in step.
                RaisePropertyChanged("LogoBytes");
            }
        }


        public string PhoneNumber
        {
            get
            {
                return _infoDto.PhoneNumber;
            }
            set
            {
                if (_infoDto.PhoneNumber == value)
                {
                    return;
                }
                _infoDto.PhoneNumber = value;
                RaisePropertyChanged("PhoneNumber");
            }
        }


        public string Website
        {
            get
            {
                return _infoDto.Website;
            }
            set
            {
                if (_infoDto.Website == value)
                {
                    return;
                }
                _infoDto.Website = value;
                RaisePropertyChanged("Website");
            }
        }


        public string Email
        {
            get
            {
                return _infoDto.Email;
            }
            set
            {
                if (_infoDto.Email == value)
                {
                    return;
                }
                _infoDto.Email = value;
                RaisePropertyChanged("Email");
            }
        }


        public void Replace()
        {
            _rpsSystemDataApi.ReplaceDealerInfo(_infoDto);
            // After the save the baseline is reloaded from storage.
            _baselineInfoDto = _rpsSystemDataApi.GetDealerInfoDto();
            // The reloaded baseline's logo is replaced by a clone of the working bytes, so the
            // logo compares equal to what was just saved and later edits to the working array
            // cannot reach it.
            _baselineInfoDto.LogoBytes = LogoBytes == null ? null : (byte[])LogoBytes.Clone();
        }

        public override string ToString()
        {
            // Used by the constructor's log line. Address, phone number and logo are not included.
            return "DealerName:" + DealerName + ", ContactName:" + ContactName + ", Email:" + Email + ", Website:" + Website;
        }

        public BitmapSource LogoImageSource
        {
            get { return _logoImageSource; }
            set
            {
                if (Equals(_logoImageSource, value))
                {
                    return;
                }
                _logoImageSource = value;
                RaisePropertyChanged("LogoImageSource");
            }
        }

        /// <summary>
        /// The setter is the single place where the logo's forms are derived. Null clears the
        /// preview and the stored bytes. A bitmap produces a BitmapSource at the bitmap's own width
        /// and height, plus PNG bytes in the working DTO. Assigning the same instance again returns
        /// early and changes nothing.
        /// </summary>
        public Bitmap Logo
        {
            get { return _logo; }
            set
            {
                if (_logo == value)
                {
                    return;
                }
                _logo = value;

                //Convert to BitmapSource from Bitmap
                if (_logo == null)
                {
                    LogoImageSource = null;
                    _infoDto.LogoBytes = null;
                }
                else
                {
                    LogoImageSource = Imaging.CreateBitmapSourceFromHBitmap(
                        _logo.GetHbitmap(),
                        IntPtr.Zero,
                        System.Windows.Int32Rect.Empty,
                        BitmapSizeOptions.FromWidthAndHeight(_logo.Width, _logo.Height));

                    // Store the ByteArray
                    using (var memoryStream = new MemoryStream())
                    {
                        // Whatever format the file was in, the bytes are always saved as PNG.
                        Logo.Save(memoryStream, ImageFormat.Png);
                        memoryStream.Close();
                        // MemoryStream.ToArray still returns the buffer's contents after Close.
                        _infoDto.LogoBytes = memoryStream.ToArray();
                    }
                }
            }
        }
    }
}
