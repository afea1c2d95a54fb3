// Stand-in for the host: FileUpload, the file upload control. Its strategy class stores what the user drops;
// the result reaches the control as text through the result property its template declares. HostUploadFile is
// the user's drop (or pick) of a file on the control.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class FileUpload : FormTemplateControl
    {
        public static readonly int __k_FileUploadId = PredefinedFunctions.ClassName2Id("FileUpload");

        public FileUploadStrategyBase baseFileUploadStrategy;
        public FileUploadResultBase baseFileUploadResult;
        public FormProperty fileNameProperty;
        public FormProperty fileUploadResultProperty;
        public FormProperty maxFileSizeInMegaBytesProperty;
        private string strategyName = "";
        private string fileTypes = "";
        private bool fileTypesFilterValid = true;
        private int progress;

        /// <summary>Raised when an upload has completed (OnUploadCompleted).</summary>
        public event Action<FileUpload> UploadCompleted;

        public FileUpload()
        {
            fileNameProperty = addProperty("FileName", Types.String);
            fileUploadResultProperty = addProperty("FileUploadResult", Types.String);
            maxFileSizeInMegaBytesProperty = addProperty("MaxFileSizeInMegaBytes", Types.Real);
        }

        public FileUpload(IntPtr _handle) : this()
        {
        }

        /// <summary>Takes the build's file types and strategy class.</summary>
        public override void applyBuild()
        {
            base.applyBuild();
            FileUploadBuild fileUploadBuild = build() as FileUploadBuild;
            if (fileUploadBuild != null)
            {
                fileTypes = fileUploadBuild.fileTypesAccepted();
                setFileUploadStrategyInstance(fileUploadBuild.baseFileUploadStrategyClassName());
            }
        }

        /// <summary>Makes the strategy object of the class (none when the name is empty or not a strategy).</summary>
        public virtual void setFileUploadStrategyInstance(string _className)
        {
            baseFileUploadStrategy = null;
            if (!string.IsNullOrEmpty(_className))
            {
                Type type = HostMetadata.FindType(_className, t => typeof(FileUploadStrategyBase).IsAssignableFrom(t) && !t.IsAbstract);
                baseFileUploadStrategy = type == null ? null : (FileUploadStrategyBase)Activator.CreateInstance(type);
            }
            if (baseFileUploadStrategy != null)
            {
                strategyClassName(_className);
                maxFileSizeInMegaBytes(baseFileUploadStrategy.maxFileSizeInMegaBytes());
                isFileTypesFilterValid(checkSubFileTypesAccepted(baseFileUploadStrategy.allowedFileTypes(), fileTypesAccepted()));
            }
        }

        public string strategyClassName() { return strategyName; }
        public string strategyClassName(string _value) { strategyName = _value ?? ""; return strategyName; }

        public decimal maxFileSizeInMegaBytes() { return maxFileSizeInMegaBytesProperty.parmValue() is decimal d ? d : 0m; }
        public decimal maxFileSizeInMegaBytes(decimal _value) { maxFileSizeInMegaBytesProperty.parmValue(_value); return _value; }

        public string fileTypesAccepted() { return fileTypes; }
        public string fileTypesAccepted(string _value) { fileTypes = _value ?? ""; return fileTypes; }

        public bool isFileTypesFilterValid() { return fileTypesFilterValid; }
        public bool isFileTypesFilterValid(bool _value) { fileTypesFilterValid = _value; return fileTypesFilterValid; }

        /// <summary>Whether every type of the control's filter is one the strategy allows (an empty list allows all).</summary>
        public bool checkSubFileTypesAccepted(string _strategyTypes, string _controlTypes)
        {
            string[] allowed = split(_strategyTypes);
            return allowed.Length == 0 || split(_controlTypes).All(t => allowed.Contains(t));
        }

        private static string[] split(string _types)
        {
            return (_types ?? "").Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries).Select(t => t.Trim().TrimStart('*').ToLowerInvariant()).Where(t => t != "").ToArray();
        }

        public int progressPercent() { return progress; }
        public int progressPercent(int _value) { progress = _value; return progress; }

        public void ResetProgressIndicator()
        {
            progress = 0;
        }

        public FileUploadResultBase getFileUploadResult()
        {
            return baseFileUploadResult;
        }

        /// <summary>The uploaded file's content; the stored upload is removed when asked.</summary>
        public virtual Stream getUploadedFile(bool _deleteFile, bool _isDefault = true)
        {
            if (baseFileUploadResult == null)
            {
                return null;
            }
            Stream stream = baseFileUploadResult.openResult();
            if (_deleteFile && !_isDefault)
            {
                baseFileUploadResult.deleteResult();
            }
            return stream;
        }

        /// <summary>The browser tells the control that an upload starts.</summary>
        public virtual void OnUploadAttemptStarted()
        {
            progress = 0;
        }

        /// <summary>Raises UploadCompleted for the control's subscribers.</summary>
        public void OnUploadCompleted()
        {
            progress = 100;
            UploadCompleted?.Invoke(this);
        }

        /// <summary>The user drops a file on the control: the upload starts, the strategy stores the file, the
        /// result goes back to the control as text through the result property of its template (a property
        /// named FileUploadResult..., the control's own or the standard one), then the upload completes.</summary>
        public virtual void HostUploadFile(Stream _stream, string _fileName)
        {
            OnUploadAttemptStarted();
            if (baseFileUploadStrategy == null)
            {
                throw new InvalidOperationException("The file upload control " + name() + " has no upload strategy.");
            }
            FileUploadResultBase result = baseFileUploadStrategy.uploadFile(_stream, _fileName, "", Path.GetExtension(_fileName ?? ""), "");
            string value = FormControlUtil.convertValueToStr(Types.Class, result, 0);
            MethodInfo setter = resultPropertySetter();
            if (setter != null)
            {
                setter.Invoke(this, new object[] { value, false });
            }
            else
            {
                fileUploadResultProperty.setValueOrBinding(value);
                baseFileUploadResult = result;
            }
            OnUploadCompleted();
        }

        /// <summary>The method of the control's template property that takes the upload result (value, isGet).</summary>
        private MethodInfo resultPropertySetter()
        {
            foreach (MethodInfo method in GetType().GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
            {
                foreach (CustomAttributeData attribute in method.CustomAttributes.Where(a => a.AttributeType.Name == "FormPropertyAttribute"))
                {
                    string propertyName = attribute.ConstructorArguments.Select(a => a.Value).OfType<string>().FirstOrDefault() ?? "";
                    if (propertyName.StartsWith("FileUploadResult", StringComparison.OrdinalIgnoreCase) && method.GetParameters().Length == 2)
                    {
                        return method;
                    }
                }
            }
            return null;
        }
    }
}
