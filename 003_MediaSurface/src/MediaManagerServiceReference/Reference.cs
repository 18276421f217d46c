#pragma warning disable 1591

namespace MediaSurface.MediaManagerServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.media-owner.example/UpdateMediaStruct")]
    public class UpdateMediaStruct : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string idField;
        
        private string genreField;
        
        private string titleField;
        
        private float lengthField;
        
        private string aspect_ratioField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=0)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string genre {
            get {
                return this.genreField;
            }
            set {
                this.genreField = value;
                this.RaisePropertyChanged("genre");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
                this.RaisePropertyChanged("title");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public float length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
                this.RaisePropertyChanged("length");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=4)]
        public string aspect_ratio {
            get {
                return this.aspect_ratioField;
            }
            set {
                this.aspect_ratioField = value;
                this.RaisePropertyChanged("aspect_ratio");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.media-owner.example/MediaListing")]
    public class MediaListing : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string idField;
        
        private string filenameField;
        
        private string genreField;
        
        private string titleField;
        
        private float lengthField;
        
        private string aspect_ratioField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=0)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string filename {
            get {
                return this.filenameField;
            }
            set {
                this.filenameField = value;
                this.RaisePropertyChanged("filename");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string genre {
            get {
                return this.genreField;
            }
            set {
                this.genreField = value;
                this.RaisePropertyChanged("genre");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
                this.RaisePropertyChanged("title");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public float length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
                this.RaisePropertyChanged("length");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=5)]
        public string aspect_ratio {
            get {
                return this.aspect_ratioField;
            }
            set {
                this.aspect_ratioField = value;
                this.RaisePropertyChanged("aspect_ratio");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
namespace MediaSurface.MediaManagerServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getGenres", WrapperNamespace="http://www.wso2.org/php/xsd", IsWrapped=true)]
    public class getGenresRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.wso2.org/php/xsd", Order=0)]
        public string username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.wso2.org/php/xsd", Order=1)]
        public string password;
        
        public getGenresRequest() {
        }
        
        public getGenresRequest(string username, string password) {
            this.username = username;
            this.password = password;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteFiles", WrapperNamespace="http://www.wso2.org/php/xsd", IsWrapped=true)]
    public class deleteFilesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.wso2.org/php/xsd", Order=0)]
        public string username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.wso2.org/php/xsd", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.wso2.org/php/xsd", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("fileIdList")]
        public string[] fileIdList;
        
        public deleteFilesRequest() {
        }
        
        public deleteFilesRequest(string username, string password, string[] fileIdList) {
            this.username = username;
            this.password = password;
            this.fileIdList = fileIdList;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateMediaInformation", WrapperNamespace="http://www.wso2.org/php/xsd", IsWrapped=true)]
    public class updateMediaInformationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.wso2.org/php/xsd", Order=0)]
        public string username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.wso2.org/php/xsd", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.wso2.org/php/xsd", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("mediaStructArray")]
        public MediaSurface.MediaManagerServiceReference.UpdateMediaStruct[] mediaStructArray;
        
        public updateMediaInformationRequest() {
        }
        
        public updateMediaInformationRequest(string username, string password, MediaSurface.MediaManagerServiceReference.UpdateMediaStruct[] mediaStructArray) {
            this.username = username;
            this.password = password;
            this.mediaStructArray = mediaStructArray;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getFileList", WrapperNamespace="http://www.wso2.org/php/xsd", IsWrapped=true)]
    public class getFileListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.wso2.org/php/xsd", Order=0)]
        public string username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.wso2.org/php/xsd", Order=1)]
        public string password;
        
        public getFileListRequest() {
        }
        
        public getFileListRequest(string username, string password) {
            this.username = username;
            this.password = password;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getGenresResponse", WrapperNamespace="http://www.wso2.org/php/xsd", IsWrapped=true)]
    public class getGenresResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.wso2.org/php/xsd", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("result")]
        public string[] result;
        
        public getGenresResponse() {
        }
        
        public getGenresResponse(string[] result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteFilesResponse", WrapperNamespace="http://www.wso2.org/php/xsd", IsWrapped=true)]
    public class deleteFilesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.wso2.org/php/xsd", Order=0)]
        public bool result;
        
        public deleteFilesResponse() {
        }
        
        public deleteFilesResponse(bool result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateMediaInformationResponse", WrapperNamespace="http://www.wso2.org/php/xsd", IsWrapped=true)]
    public class updateMediaInformationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.wso2.org/php/xsd", Order=0)]
        public bool result;
        
        public updateMediaInformationResponse() {
        }
        
        public updateMediaInformationResponse(bool result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getFileListResponse", WrapperNamespace="http://www.wso2.org/php/xsd", IsWrapped=true)]
    public class getFileListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.wso2.org/php/xsd", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("result")]
        public MediaSurface.MediaManagerServiceReference.MediaListing[] result;
        
        public getFileListResponse() {
        }
        
        public getFileListResponse(MediaSurface.MediaManagerServiceReference.MediaListing[] result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.wso2.org/php", ConfigurationName="MediaManagerServiceReference.MediaManagerServicePortType")]
    public interface MediaManagerServicePortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://203.0.113.10/mediaservices/mediamanager.php/getGenres", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        MediaSurface.MediaManagerServiceReference.getGenresResponse getGenres(MediaSurface.MediaManagerServiceReference.getGenresRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://203.0.113.10/mediaservices/mediamanager.php/deleteFiles", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        MediaSurface.MediaManagerServiceReference.deleteFilesResponse deleteFiles(MediaSurface.MediaManagerServiceReference.deleteFilesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://203.0.113.10/mediaservices/mediamanager.php/updateMediaInformation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        MediaSurface.MediaManagerServiceReference.updateMediaInformationResponse updateMediaInformation(MediaSurface.MediaManagerServiceReference.updateMediaInformationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://203.0.113.10/mediaservices/mediamanager.php/getFileList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        MediaSurface.MediaManagerServiceReference.getFileListResponse getFileList(MediaSurface.MediaManagerServiceReference.getFileListRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class MediaManagerServicePortTypeClient : System.ServiceModel.ClientBase<MediaSurface.MediaManagerServiceReference.MediaManagerServicePortType>, MediaSurface.MediaManagerServiceReference.MediaManagerServicePortType {
        
        public MediaManagerServicePortTypeClient() {
        }
        
        public MediaManagerServicePortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MediaManagerServicePortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MediaManagerServicePortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MediaManagerServicePortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MediaSurface.MediaManagerServiceReference.getGenresResponse MediaSurface.MediaManagerServiceReference.MediaManagerServicePortType.getGenres(MediaSurface.MediaManagerServiceReference.getGenresRequest request) {
            return base.Channel.getGenres(request);
        }
        
        public string[] getGenres(string username, string password) {
            MediaSurface.MediaManagerServiceReference.getGenresRequest inValue = new MediaSurface.MediaManagerServiceReference.getGenresRequest();
            inValue.username = username;
            inValue.password = password;
            MediaSurface.MediaManagerServiceReference.getGenresResponse retVal = ((MediaSurface.MediaManagerServiceReference.MediaManagerServicePortType)(this)).getGenres(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MediaSurface.MediaManagerServiceReference.deleteFilesResponse MediaSurface.MediaManagerServiceReference.MediaManagerServicePortType.deleteFiles(MediaSurface.MediaManagerServiceReference.deleteFilesRequest request) {
            return base.Channel.deleteFiles(request);
        }
        
        public bool deleteFiles(string username, string password, string[] fileIdList) {
            MediaSurface.MediaManagerServiceReference.deleteFilesRequest inValue = new MediaSurface.MediaManagerServiceReference.deleteFilesRequest();
            inValue.username = username;
            inValue.password = password;
            inValue.fileIdList = fileIdList;
            MediaSurface.MediaManagerServiceReference.deleteFilesResponse retVal = ((MediaSurface.MediaManagerServiceReference.MediaManagerServicePortType)(this)).deleteFiles(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MediaSurface.MediaManagerServiceReference.updateMediaInformationResponse MediaSurface.MediaManagerServiceReference.MediaManagerServicePortType.updateMediaInformation(MediaSurface.MediaManagerServiceReference.updateMediaInformationRequest request) {
            return base.Channel.updateMediaInformation(request);
        }
        
        public bool updateMediaInformation(string username, string password, MediaSurface.MediaManagerServiceReference.UpdateMediaStruct[] mediaStructArray) {
            MediaSurface.MediaManagerServiceReference.updateMediaInformationRequest inValue = new MediaSurface.MediaManagerServiceReference.updateMediaInformationRequest();
            inValue.username = username;
            inValue.password = password;
            inValue.mediaStructArray = mediaStructArray;
            MediaSurface.MediaManagerServiceReference.updateMediaInformationResponse retVal = ((MediaSurface.MediaManagerServiceReference.MediaManagerServicePortType)(this)).updateMediaInformation(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MediaSurface.MediaManagerServiceReference.getFileListResponse MediaSurface.MediaManagerServiceReference.MediaManagerServicePortType.getFileList(MediaSurface.MediaManagerServiceReference.getFileListRequest request) {
            return base.Channel.getFileList(request);
        }
        
        public MediaSurface.MediaManagerServiceReference.MediaListing[] getFileList(string username, string password) {
            MediaSurface.MediaManagerServiceReference.getFileListRequest inValue = new MediaSurface.MediaManagerServiceReference.getFileListRequest();
            inValue.username = username;
            inValue.password = password;
            MediaSurface.MediaManagerServiceReference.getFileListResponse retVal = ((MediaSurface.MediaManagerServiceReference.MediaManagerServicePortType)(this)).getFileList(inValue);
            return retVal.result;
        }
    }
}
