namespace MediaSurface.MediaConsumerServiceReference {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.media-catalog.example/MediaConsumerListing")]
    public partial class MediaConsumerListing : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string idField;
        
        private string genreField;
        
        private string titleField;
        
        private float lengthField;
        
        private string aspect_ratioField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="integer")]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4, DataType="integer")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.media-catalog.example/FormatListing")]
    public partial class FormatListing : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string idField;
        
        private string typeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="integer")]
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
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("type");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.media-catalog.example/RequestMediaStruct")]
    public partial class RequestMediaStruct : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool availableField;
        
        private string urlField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool available {
            get {
                return this.availableField;
            }
            set {
                this.availableField = value;
                this.RaisePropertyChanged("available");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
                this.RaisePropertyChanged("url");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchByLetter", WrapperNamespace="http://www.wso2.org/php/xsd", IsWrapped=true)]
    public partial class searchByLetterRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.wso2.org/php/xsd", Order=0)]
        public string username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.wso2.org/php/xsd", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.wso2.org/php/xsd", Order=2)]
        public string letter;
        
        public searchByLetterRequest() {
        }
        
        public searchByLetterRequest(string username, string password, string letter) {
            this.username = username;
            this.password = password;
            this.letter = letter;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchByLetterResponse", WrapperNamespace="http://www.wso2.org/php/xsd", IsWrapped=true)]
    public partial class searchByLetterResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.wso2.org/php/xsd", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("result")]
        public MediaConsumerListing[] result;
        
        public searchByLetterResponse() {
        }
        
        public searchByLetterResponse(MediaConsumerListing[] result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchByGenre", WrapperNamespace="http://www.wso2.org/php/xsd", IsWrapped=true)]
    public partial class searchByGenreRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.wso2.org/php/xsd", Order=0)]
        public string username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.wso2.org/php/xsd", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.wso2.org/php/xsd", Order=2)]
        public string genre;
        
        public searchByGenreRequest() {
        }
        
        public searchByGenreRequest(string username, string password, string genre) {
            this.username = username;
            this.password = password;
            this.genre = genre;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchByGenreResponse", WrapperNamespace="http://www.wso2.org/php/xsd", IsWrapped=true)]
    public partial class searchByGenreResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.wso2.org/php/xsd", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("result")]
        public MediaConsumerListing[] result;
        
        public searchByGenreResponse() {
        }
        
        public searchByGenreResponse(MediaConsumerListing[] result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchByTitle", WrapperNamespace="http://www.wso2.org/php/xsd", IsWrapped=true)]
    public partial class searchByTitleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.wso2.org/php/xsd", Order=0)]
        public string username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.wso2.org/php/xsd", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.wso2.org/php/xsd", Order=2)]
        public string title;
        
        public searchByTitleRequest() {
        }
        
        public searchByTitleRequest(string username, string password, string title) {
            this.username = username;
            this.password = password;
            this.title = title;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchByTitleResponse", WrapperNamespace="http://www.wso2.org/php/xsd", IsWrapped=true)]
    public partial class searchByTitleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.wso2.org/php/xsd", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("result")]
        public MediaConsumerListing[] result;
        
        public searchByTitleResponse() {
        }
        
        public searchByTitleResponse(MediaConsumerListing[] result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getGenres", WrapperNamespace="http://www.wso2.org/php/xsd", IsWrapped=true)]
    public partial class getGenresRequest {
        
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
    [System.ServiceModel.MessageContractAttribute(WrapperName="getGenresResponse", WrapperNamespace="http://www.wso2.org/php/xsd", IsWrapped=true)]
    public partial class getGenresResponse {
        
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
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchByGenreAndTitle", WrapperNamespace="http://www.wso2.org/php/xsd", IsWrapped=true)]
    public partial class searchByGenreAndTitleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.wso2.org/php/xsd", Order=0)]
        public string username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.wso2.org/php/xsd", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.wso2.org/php/xsd", Order=2)]
        public string genre;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.wso2.org/php/xsd", Order=3)]
        public string title;
        
        public searchByGenreAndTitleRequest() {
        }
        
        public searchByGenreAndTitleRequest(string username, string password, string genre, string title) {
            this.username = username;
            this.password = password;
            this.genre = genre;
            this.title = title;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchByGenreAndTitleResponse", WrapperNamespace="http://www.wso2.org/php/xsd", IsWrapped=true)]
    public partial class searchByGenreAndTitleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.wso2.org/php/xsd", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("result")]
        public MediaConsumerListing[] result;
        
        public searchByGenreAndTitleResponse() {
        }
        
        public searchByGenreAndTitleResponse(MediaConsumerListing[] result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="requestMedia", WrapperNamespace="http://www.wso2.org/php/xsd", IsWrapped=true)]
    public partial class requestMediaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.wso2.org/php/xsd", Order=0)]
        public string username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.wso2.org/php/xsd", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.wso2.org/php/xsd", Order=2)]
        public string content_id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.wso2.org/php/xsd", Order=3)]
        public string format_id;
        
        public requestMediaRequest() {
        }
        
        public requestMediaRequest(string username, string password, string content_id, string format_id) {
            this.username = username;
            this.password = password;
            this.content_id = content_id;
            this.format_id = format_id;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="requestMediaResponse", WrapperNamespace="http://www.wso2.org/php/xsd", IsWrapped=true)]
    public partial class requestMediaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.wso2.org/php/xsd", Order=0)]
        public RequestMediaStruct result;
        
        public requestMediaResponse() {
        }
        
        public requestMediaResponse(RequestMediaStruct result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getFormats", WrapperNamespace="http://www.wso2.org/php/xsd", IsWrapped=true)]
    public partial class getFormatsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.wso2.org/php/xsd", Order=0)]
        public string username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.wso2.org/php/xsd", Order=1)]
        public string password;
        
        public getFormatsRequest() {
        }
        
        public getFormatsRequest(string username, string password) {
            this.username = username;
            this.password = password;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getFormatsResponse", WrapperNamespace="http://www.wso2.org/php/xsd", IsWrapped=true)]
    public partial class getFormatsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.wso2.org/php/xsd", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("result")]
        public FormatListing[] result;
        
        public getFormatsResponse() {
        }
        
        public getFormatsResponse(FormatListing[] result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchById", WrapperNamespace="http://www.wso2.org/php/xsd", IsWrapped=true)]
    public partial class searchByIdRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.wso2.org/php/xsd", Order=0)]
        public string username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.wso2.org/php/xsd", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.wso2.org/php/xsd", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string id;
        
        public searchByIdRequest() {
        }
        
        public searchByIdRequest(string username, string password, string id) {
            this.username = username;
            this.password = password;
            this.id = id;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchByIdResponse", WrapperNamespace="http://www.wso2.org/php/xsd", IsWrapped=true)]
    public partial class searchByIdResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.wso2.org/php/xsd", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("result")]
        public MediaConsumerListing[] result;
        
        public searchByIdResponse() {
        }
        
        public searchByIdResponse(MediaConsumerListing[] result) {
            this.result = result;
        }
    }
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.wso2.org/php", ConfigurationName="MediaConsumerServiceReference.MediaConsumerServicePortType")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface MediaConsumerServicePortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://203.0.113.10/mediaservices/mediaconsumer.php/searchByLetter", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        searchByLetterResponse searchByLetter(searchByLetterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://203.0.113.10/mediaservices/mediaconsumer.php/searchByGenre", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        searchByGenreResponse searchByGenre(searchByGenreRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://203.0.113.10/mediaservices/mediaconsumer.php/searchByTitle", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        searchByTitleResponse searchByTitle(searchByTitleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://203.0.113.10/mediaservices/mediaconsumer.php/getGenres", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        getGenresResponse getGenres(getGenresRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://203.0.113.10/mediaservices/mediaconsumer.php/searchByGenreAndTitle", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        searchByGenreAndTitleResponse searchByGenreAndTitle(searchByGenreAndTitleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://203.0.113.10/mediaservices/mediaconsumer.php/requestMedia", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        requestMediaResponse requestMedia(requestMediaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://203.0.113.10/mediaservices/mediaconsumer.php/getFormats", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        getFormatsResponse getFormats(getFormatsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://203.0.113.10/mediaservices/mediaconsumer.php/searchById", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        searchByIdResponse searchById(searchByIdRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class MediaConsumerServicePortTypeClient : System.ServiceModel.ClientBase<MediaConsumerServicePortType>, MediaConsumerServicePortType {
        
        public MediaConsumerServicePortTypeClient() {
        }
        
        public MediaConsumerServicePortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MediaConsumerServicePortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MediaConsumerServicePortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MediaConsumerServicePortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        searchByLetterResponse MediaSurface.MediaConsumerServiceReference.MediaConsumerServicePortType.searchByLetter(searchByLetterRequest request) {
            return base.Channel.searchByLetter(request);
        }
        
        public MediaConsumerListing[] searchByLetter(string username, string password, string letter) {
            searchByLetterRequest inValue = new searchByLetterRequest();
            inValue.username = username;
            inValue.password = password;
            inValue.letter = letter;
            searchByLetterResponse retVal = ((MediaConsumerServicePortType)(this)).searchByLetter(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        searchByGenreResponse MediaSurface.MediaConsumerServiceReference.MediaConsumerServicePortType.searchByGenre(searchByGenreRequest request) {
            return base.Channel.searchByGenre(request);
        }
        
        public MediaConsumerListing[] searchByGenre(string username, string password, string genre) {
            searchByGenreRequest inValue = new searchByGenreRequest();
            inValue.username = username;
            inValue.password = password;
            inValue.genre = genre;
            searchByGenreResponse retVal = ((MediaConsumerServicePortType)(this)).searchByGenre(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        searchByTitleResponse MediaSurface.MediaConsumerServiceReference.MediaConsumerServicePortType.searchByTitle(searchByTitleRequest request) {
            return base.Channel.searchByTitle(request);
        }
        
        public MediaConsumerListing[] searchByTitle(string username, string password, string title) {
            searchByTitleRequest inValue = new searchByTitleRequest();
            inValue.username = username;
            inValue.password = password;
            inValue.title = title;
            searchByTitleResponse retVal = ((MediaConsumerServicePortType)(this)).searchByTitle(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getGenresResponse MediaSurface.MediaConsumerServiceReference.MediaConsumerServicePortType.getGenres(getGenresRequest request) {
            return base.Channel.getGenres(request);
        }
        
        public string[] getGenres(string username, string password) {
            getGenresRequest inValue = new getGenresRequest();
            inValue.username = username;
            inValue.password = password;
            getGenresResponse retVal = ((MediaConsumerServicePortType)(this)).getGenres(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        searchByGenreAndTitleResponse MediaSurface.MediaConsumerServiceReference.MediaConsumerServicePortType.searchByGenreAndTitle(searchByGenreAndTitleRequest request) {
            return base.Channel.searchByGenreAndTitle(request);
        }
        
        public MediaConsumerListing[] searchByGenreAndTitle(string username, string password, string genre, string title) {
            searchByGenreAndTitleRequest inValue = new searchByGenreAndTitleRequest();
            inValue.username = username;
            inValue.password = password;
            inValue.genre = genre;
            inValue.title = title;
            searchByGenreAndTitleResponse retVal = ((MediaConsumerServicePortType)(this)).searchByGenreAndTitle(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        requestMediaResponse MediaSurface.MediaConsumerServiceReference.MediaConsumerServicePortType.requestMedia(requestMediaRequest request) {
            return base.Channel.requestMedia(request);
        }
        
        public RequestMediaStruct requestMedia(string username, string password, string content_id, string format_id) {
            requestMediaRequest inValue = new requestMediaRequest();
            inValue.username = username;
            inValue.password = password;
            inValue.content_id = content_id;
            inValue.format_id = format_id;
            requestMediaResponse retVal = ((MediaConsumerServicePortType)(this)).requestMedia(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getFormatsResponse MediaSurface.MediaConsumerServiceReference.MediaConsumerServicePortType.getFormats(getFormatsRequest request) {
            return base.Channel.getFormats(request);
        }
        
        public FormatListing[] getFormats(string username, string password) {
            getFormatsRequest inValue = new getFormatsRequest();
            inValue.username = username;
            inValue.password = password;
            getFormatsResponse retVal = ((MediaConsumerServicePortType)(this)).getFormats(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        searchByIdResponse MediaSurface.MediaConsumerServiceReference.MediaConsumerServicePortType.searchById(searchByIdRequest request) {
            return base.Channel.searchById(request);
        }
        
        public MediaConsumerListing[] searchById(string username, string password, string id) {
            searchByIdRequest inValue = new searchByIdRequest();
            inValue.username = username;
            inValue.password = password;
            inValue.id = id;
            searchByIdResponse retVal = ((MediaConsumerServicePortType)(this)).searchById(inValue);
            return retVal.result;
        }
    }
}
