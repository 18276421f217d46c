namespace MediaSurfaceV2.MediaConsumerServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class MediaConsumerClient : System.ServiceModel.ClientBase<MediaSurfaceV2.MediaConsumerServiceReference.MediaConsumer>, MediaSurfaceV2.MediaConsumerServiceReference.MediaConsumer {
        public MediaConsumerClient() {
        }
        
        public MediaConsumerClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MediaConsumerClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MediaConsumerClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MediaConsumerClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MediaSurfaceV2.MediaConsumerServiceReference.getVideoFormatsResponse MediaSurfaceV2.MediaConsumerServiceReference.MediaConsumer.getVideoFormats(MediaSurfaceV2.MediaConsumerServiceReference.getVideoFormatsRequest request) {
            return base.Channel.getVideoFormats(request);
        }
        
        public MediaSurfaceV2.MediaConsumerServiceReference.formatListing[] getVideoFormats() {
            MediaSurfaceV2.MediaConsumerServiceReference.getVideoFormatsRequest inValue = new MediaSurfaceV2.MediaConsumerServiceReference.getVideoFormatsRequest();
            MediaSurfaceV2.MediaConsumerServiceReference.getVideoFormatsResponse retVal = ((MediaSurfaceV2.MediaConsumerServiceReference.MediaConsumer)(this)).getVideoFormats(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MediaSurfaceV2.MediaConsumerServiceReference.getVideoTagsResponse MediaSurfaceV2.MediaConsumerServiceReference.MediaConsumer.getVideoTags(MediaSurfaceV2.MediaConsumerServiceReference.getVideoTagsRequest request) {
            return base.Channel.getVideoTags(request);
        }
        
        public string[] getVideoTags() {
            MediaSurfaceV2.MediaConsumerServiceReference.getVideoTagsRequest inValue = new MediaSurfaceV2.MediaConsumerServiceReference.getVideoTagsRequest();
            MediaSurfaceV2.MediaConsumerServiceReference.getVideoTagsResponse retVal = ((MediaSurfaceV2.MediaConsumerServiceReference.MediaConsumer)(this)).getVideoTags(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MediaSurfaceV2.MediaConsumerServiceReference.getMediaPoolsResponse MediaSurfaceV2.MediaConsumerServiceReference.MediaConsumer.getMediaPools(MediaSurfaceV2.MediaConsumerServiceReference.getMediaPoolsRequest request) {
            return base.Channel.getMediaPools(request);
        }
        
        public string[] getMediaPools() {
            MediaSurfaceV2.MediaConsumerServiceReference.getMediaPoolsRequest inValue = new MediaSurfaceV2.MediaConsumerServiceReference.getMediaPoolsRequest();
            MediaSurfaceV2.MediaConsumerServiceReference.getMediaPoolsResponse retVal = ((MediaSurfaceV2.MediaConsumerServiceReference.MediaConsumer)(this)).getMediaPools(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MediaSurfaceV2.MediaConsumerServiceReference.searchPoolResponse MediaSurfaceV2.MediaConsumerServiceReference.MediaConsumer.searchPool(MediaSurfaceV2.MediaConsumerServiceReference.searchPoolRequest request) {
            return base.Channel.searchPool(request);
        }
        
        public string[] searchPool(string partialPoolName) {
            MediaSurfaceV2.MediaConsumerServiceReference.searchPoolRequest inValue = new MediaSurfaceV2.MediaConsumerServiceReference.searchPoolRequest();
            inValue.partialPoolName = partialPoolName;
            MediaSurfaceV2.MediaConsumerServiceReference.searchPoolResponse retVal = ((MediaSurfaceV2.MediaConsumerServiceReference.MediaConsumer)(this)).searchPool(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MediaSurfaceV2.MediaConsumerServiceReference.searchByLetterResponse MediaSurfaceV2.MediaConsumerServiceReference.MediaConsumer.searchByLetter(MediaSurfaceV2.MediaConsumerServiceReference.searchByLetterRequest request) {
            return base.Channel.searchByLetter(request);
        }
        
        public MediaSurfaceV2.MediaConsumerServiceReference.mediaConsumerListing[] searchByLetter(string[] mediapool, string letter) {
            MediaSurfaceV2.MediaConsumerServiceReference.searchByLetterRequest inValue = new MediaSurfaceV2.MediaConsumerServiceReference.searchByLetterRequest();
            inValue.mediapool = mediapool;
            inValue.letter = letter;
            MediaSurfaceV2.MediaConsumerServiceReference.searchByLetterResponse retVal = ((MediaSurfaceV2.MediaConsumerServiceReference.MediaConsumer)(this)).searchByLetter(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MediaSurfaceV2.MediaConsumerServiceReference.searchByTitleResponse MediaSurfaceV2.MediaConsumerServiceReference.MediaConsumer.searchByTitle(MediaSurfaceV2.MediaConsumerServiceReference.searchByTitleRequest request) {
            return base.Channel.searchByTitle(request);
        }
        
        public MediaSurfaceV2.MediaConsumerServiceReference.mediaConsumerListing[] searchByTitle(string[] mediapool, string title) {
            MediaSurfaceV2.MediaConsumerServiceReference.searchByTitleRequest inValue = new MediaSurfaceV2.MediaConsumerServiceReference.searchByTitleRequest();
            inValue.mediapool = mediapool;
            inValue.title = title;
            MediaSurfaceV2.MediaConsumerServiceReference.searchByTitleResponse retVal = ((MediaSurfaceV2.MediaConsumerServiceReference.MediaConsumer)(this)).searchByTitle(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MediaSurfaceV2.MediaConsumerServiceReference.searchByTagResponse MediaSurfaceV2.MediaConsumerServiceReference.MediaConsumer.searchByTag(MediaSurfaceV2.MediaConsumerServiceReference.searchByTagRequest request) {
            return base.Channel.searchByTag(request);
        }
        
        public MediaSurfaceV2.MediaConsumerServiceReference.mediaConsumerListing[] searchByTag(string[] mediapool, string[] tag) {
            MediaSurfaceV2.MediaConsumerServiceReference.searchByTagRequest inValue = new MediaSurfaceV2.MediaConsumerServiceReference.searchByTagRequest();
            inValue.mediapool = mediapool;
            inValue.tag = tag;
            MediaSurfaceV2.MediaConsumerServiceReference.searchByTagResponse retVal = ((MediaSurfaceV2.MediaConsumerServiceReference.MediaConsumer)(this)).searchByTag(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MediaSurfaceV2.MediaConsumerServiceReference.searchByTitleAndTagResponse MediaSurfaceV2.MediaConsumerServiceReference.MediaConsumer.searchByTitleAndTag(MediaSurfaceV2.MediaConsumerServiceReference.searchByTitleAndTagRequest request) {
            return base.Channel.searchByTitleAndTag(request);
        }
        
        public MediaSurfaceV2.MediaConsumerServiceReference.mediaConsumerListing[] searchByTitleAndTag(string[] mediapool, string[] tag, string title) {
            MediaSurfaceV2.MediaConsumerServiceReference.searchByTitleAndTagRequest inValue = new MediaSurfaceV2.MediaConsumerServiceReference.searchByTitleAndTagRequest();
            inValue.mediapool = mediapool;
            inValue.tag = tag;
            inValue.title = title;
            MediaSurfaceV2.MediaConsumerServiceReference.searchByTitleAndTagResponse retVal = ((MediaSurfaceV2.MediaConsumerServiceReference.MediaConsumer)(this)).searchByTitleAndTag(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MediaSurfaceV2.MediaConsumerServiceReference.listMediaInPoolResponse MediaSurfaceV2.MediaConsumerServiceReference.MediaConsumer.listMediaInPool(MediaSurfaceV2.MediaConsumerServiceReference.listMediaInPoolRequest request) {
            return base.Channel.listMediaInPool(request);
        }
        
        public MediaSurfaceV2.MediaConsumerServiceReference.mediaConsumerListing[] listMediaInPool(string[] mediapool) {
            MediaSurfaceV2.MediaConsumerServiceReference.listMediaInPoolRequest inValue = new MediaSurfaceV2.MediaConsumerServiceReference.listMediaInPoolRequest();
            inValue.mediapool = mediapool;
            MediaSurfaceV2.MediaConsumerServiceReference.listMediaInPoolResponse retVal = ((MediaSurfaceV2.MediaConsumerServiceReference.MediaConsumer)(this)).listMediaInPool(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MediaSurfaceV2.MediaConsumerServiceReference.requestMediaResponse MediaSurfaceV2.MediaConsumerServiceReference.MediaConsumer.requestMedia(MediaSurfaceV2.MediaConsumerServiceReference.requestMediaRequest request) {
            return base.Channel.requestMedia(request);
        }
        
        public MediaSurfaceV2.MediaConsumerServiceReference.requestMediaStruct requestMedia(int content_id, int format_id) {
            MediaSurfaceV2.MediaConsumerServiceReference.requestMediaRequest inValue = new MediaSurfaceV2.MediaConsumerServiceReference.requestMediaRequest();
            inValue.content_id = content_id;
            inValue.format_id = format_id;
            MediaSurfaceV2.MediaConsumerServiceReference.requestMediaResponse retVal = ((MediaSurfaceV2.MediaConsumerServiceReference.MediaConsumer)(this)).requestMedia(inValue);
            return retVal.@return;
        }
    }
}

namespace MediaSurfaceV2.Properties {


    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
    }
}

namespace MediaSurfaceV2.MediaConsumerServiceReference {

    [System.ServiceModel.ServiceContractAttribute(Namespace="http://webservices/", ConfigurationName="MediaConsumerServiceReference.MediaConsumer")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface MediaConsumer {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices/MediaConsumer/getVideoFormatsRequest", ReplyAction="http://webservices/MediaConsumer/getVideoFormatsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        MediaSurfaceV2.MediaConsumerServiceReference.getVideoFormatsResponse getVideoFormats(MediaSurfaceV2.MediaConsumerServiceReference.getVideoFormatsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices/MediaConsumer/getVideoTagsRequest", ReplyAction="http://webservices/MediaConsumer/getVideoTagsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        MediaSurfaceV2.MediaConsumerServiceReference.getVideoTagsResponse getVideoTags(MediaSurfaceV2.MediaConsumerServiceReference.getVideoTagsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices/MediaConsumer/getMediaPoolsRequest", ReplyAction="http://webservices/MediaConsumer/getMediaPoolsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        MediaSurfaceV2.MediaConsumerServiceReference.getMediaPoolsResponse getMediaPools(MediaSurfaceV2.MediaConsumerServiceReference.getMediaPoolsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices/MediaConsumer/searchPoolRequest", ReplyAction="http://webservices/MediaConsumer/searchPoolResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        MediaSurfaceV2.MediaConsumerServiceReference.searchPoolResponse searchPool(MediaSurfaceV2.MediaConsumerServiceReference.searchPoolRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices/MediaConsumer/searchByLetterRequest", ReplyAction="http://webservices/MediaConsumer/searchByLetterResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        MediaSurfaceV2.MediaConsumerServiceReference.searchByLetterResponse searchByLetter(MediaSurfaceV2.MediaConsumerServiceReference.searchByLetterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices/MediaConsumer/searchByTitleRequest", ReplyAction="http://webservices/MediaConsumer/searchByTitleResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        MediaSurfaceV2.MediaConsumerServiceReference.searchByTitleResponse searchByTitle(MediaSurfaceV2.MediaConsumerServiceReference.searchByTitleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices/MediaConsumer/searchByTagRequest", ReplyAction="http://webservices/MediaConsumer/searchByTagResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        MediaSurfaceV2.MediaConsumerServiceReference.searchByTagResponse searchByTag(MediaSurfaceV2.MediaConsumerServiceReference.searchByTagRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices/MediaConsumer/searchByTitleAndTagRequest", ReplyAction="http://webservices/MediaConsumer/searchByTitleAndTagResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        MediaSurfaceV2.MediaConsumerServiceReference.searchByTitleAndTagResponse searchByTitleAndTag(MediaSurfaceV2.MediaConsumerServiceReference.searchByTitleAndTagRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices/MediaConsumer/listMediaInPoolRequest", ReplyAction="http://webservices/MediaConsumer/listMediaInPoolResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        MediaSurfaceV2.MediaConsumerServiceReference.listMediaInPoolResponse listMediaInPool(MediaSurfaceV2.MediaConsumerServiceReference.listMediaInPoolRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservices/MediaConsumer/requestMediaRequest", ReplyAction="http://webservices/MediaConsumer/requestMediaResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        MediaSurfaceV2.MediaConsumerServiceReference.requestMediaResponse requestMedia(MediaSurfaceV2.MediaConsumerServiceReference.requestMediaRequest request);
    }
}
