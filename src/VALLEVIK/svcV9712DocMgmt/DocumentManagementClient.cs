namespace VALLEVIK.svcV9712DocMgmt {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class DocumentManagementClient : System.ServiceModel.ClientBase<DocumentManagement>, DocumentManagement {
        
        public DocumentManagementClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRootNodeResponse DocumentManagement.GetRootNode(GetRootNodeRequest request) {
            return base.Channel.GetRootNode(request);
        }
        
        /// <remarks/>
        public Node GetRootNode(ref OTAuthentication OTAuthentication, string rootType) {
            GetRootNodeRequest inValue = new GetRootNodeRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.rootType = rootType;
            GetRootNodeResponse retVal = ((DocumentManagement)(this)).GetRootNode(inValue);
            // Mono reads no reply header: keep the sent token when the reply carries none.
            if ((retVal.OTAuthentication != null)) {
                OTAuthentication = retVal.OTAuthentication;
            }
            return retVal.GetRootNodeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetNodeResponse DocumentManagement.GetNode(GetNodeRequest request) {
            return base.Channel.GetNode(request);
        }
        
        /// <remarks/>
        public Node GetNode(ref OTAuthentication OTAuthentication, long ID) {
            GetNodeRequest inValue = new GetNodeRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.ID = ID;
            GetNodeResponse retVal = ((DocumentManagement)(this)).GetNode(inValue);
            // Mono reads no reply header: keep the sent token when the reply carries none.
            if ((retVal.OTAuthentication != null)) {
                OTAuthentication = retVal.OTAuthentication;
            }
            return retVal.GetNodeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ListNodesResponse DocumentManagement.ListNodes(ListNodesRequest request) {
            return base.Channel.ListNodes(request);
        }
        
        /// <remarks/>
        public Node[] ListNodes(ref OTAuthentication OTAuthentication, long parentID, bool partialData) {
            ListNodesRequest inValue = new ListNodesRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.parentID = parentID;
            inValue.partialData = partialData;
            ListNodesResponse retVal = ((DocumentManagement)(this)).ListNodes(inValue);
            // Mono reads no reply header: keep the sent token when the reply carries none.
            if ((retVal.OTAuthentication != null)) {
                OTAuthentication = retVal.OTAuthentication;
            }
            return retVal.ListNodesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetNodeByNameResponse DocumentManagement.GetNodeByName(GetNodeByNameRequest request) {
            return base.Channel.GetNodeByName(request);
        }
        
        /// <remarks/>
        public Node GetNodeByName(ref OTAuthentication OTAuthentication, long parentID, string name) {
            GetNodeByNameRequest inValue = new GetNodeByNameRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.parentID = parentID;
            inValue.name = name;
            GetNodeByNameResponse retVal = ((DocumentManagement)(this)).GetNodeByName(inValue);
            // Mono reads no reply header: keep the sent token when the reply carries none.
            if ((retVal.OTAuthentication != null)) {
                OTAuthentication = retVal.OTAuthentication;
            }
            return retVal.GetNodeByNameResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateFolderResponse DocumentManagement.CreateFolder(CreateFolderRequest request) {
            return base.Channel.CreateFolder(request);
        }
        
        /// <remarks/>
        public Node CreateFolder(ref OTAuthentication OTAuthentication, long parentID, string name, string comment, Metadata metadata) {
            CreateFolderRequest inValue = new CreateFolderRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.parentID = parentID;
            inValue.name = name;
            inValue.comment = comment;
            inValue.metadata = metadata;
            CreateFolderResponse retVal = ((DocumentManagement)(this)).CreateFolder(inValue);
            // Mono reads no reply header: keep the sent token when the reply carries none.
            if ((retVal.OTAuthentication != null)) {
                OTAuthentication = retVal.OTAuthentication;
            }
            return retVal.CreateFolderResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateDocumentResponse DocumentManagement.CreateDocument(CreateDocumentRequest request) {
            return base.Channel.CreateDocument(request);
        }
        
        /// <remarks/>
        public Node CreateDocument(ref OTAuthentication OTAuthentication, long parentID, string name, string comment, bool advancedVersionControl, Metadata metadata, Attachment attach) {
            CreateDocumentRequest inValue = new CreateDocumentRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.parentID = parentID;
            inValue.name = name;
            inValue.comment = comment;
            inValue.advancedVersionControl = advancedVersionControl;
            inValue.metadata = metadata;
            inValue.attach = attach;
            CreateDocumentResponse retVal = ((DocumentManagement)(this)).CreateDocument(inValue);
            // Mono reads no reply header: keep the sent token when the reply carries none.
            if ((retVal.OTAuthentication != null)) {
                OTAuthentication = retVal.OTAuthentication;
            }
            return retVal.CreateDocumentResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddVersionResponse DocumentManagement.AddVersion(AddVersionRequest request) {
            return base.Channel.AddVersion(request);
        }
        
        /// <remarks/>
        public void AddVersion(ref OTAuthentication OTAuthentication, long ID, Metadata metadata, Attachment file) {
            AddVersionRequest inValue = new AddVersionRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.ID = ID;
            inValue.metadata = metadata;
            inValue.file = file;
            AddVersionResponse retVal = ((DocumentManagement)(this)).AddVersion(inValue);
            // Mono reads no reply header: keep the sent token when the reply carries none.
            if ((retVal.OTAuthentication != null)) {
                OTAuthentication = retVal.OTAuthentication;
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateNodeResponse DocumentManagement.UpdateNode(UpdateNodeRequest request) {
            return base.Channel.UpdateNode(request);
        }
        
        /// <remarks/>
        public void UpdateNode(ref OTAuthentication OTAuthentication, Node node) {
            UpdateNodeRequest inValue = new UpdateNodeRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.node = node;
            UpdateNodeResponse retVal = ((DocumentManagement)(this)).UpdateNode(inValue);
            // Mono reads no reply header: keep the sent token when the reply carries none.
            if ((retVal.OTAuthentication != null)) {
                OTAuthentication = retVal.OTAuthentication;
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteNodeResponse DocumentManagement.DeleteNode(DeleteNodeRequest request) {
            return base.Channel.DeleteNode(request);
        }
        
        /// <remarks/>
        public void DeleteNode(ref OTAuthentication OTAuthentication, long ID) {
            DeleteNodeRequest inValue = new DeleteNodeRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.ID = ID;
            DeleteNodeResponse retVal = ((DocumentManagement)(this)).DeleteNode(inValue);
            // Mono reads no reply header: keep the sent token when the reply carries none.
            if ((retVal.OTAuthentication != null)) {
                OTAuthentication = retVal.OTAuthentication;
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCategoryTemplateResponse DocumentManagement.GetCategoryTemplate(GetCategoryTemplateRequest request) {
            return base.Channel.GetCategoryTemplate(request);
        }
        
        /// <remarks/>
        public AttributeGroup GetCategoryTemplate(ref OTAuthentication OTAuthentication, long categoryID) {
            GetCategoryTemplateRequest inValue = new GetCategoryTemplateRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.categoryID = categoryID;
            GetCategoryTemplateResponse retVal = ((DocumentManagement)(this)).GetCategoryTemplate(inValue);
            // Mono reads no reply header: keep the sent token when the reply carries none.
            if ((retVal.OTAuthentication != null)) {
                OTAuthentication = retVal.OTAuthentication;
            }
            return retVal.GetCategoryTemplateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCategoryDefinitionResponse DocumentManagement.GetCategoryDefinition(GetCategoryDefinitionRequest request) {
            return base.Channel.GetCategoryDefinition(request);
        }
        
        /// <remarks/>
        public AttributeGroupDefinition GetCategoryDefinition(ref OTAuthentication OTAuthentication, long categoryID) {
            GetCategoryDefinitionRequest inValue = new GetCategoryDefinitionRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.categoryID = categoryID;
            GetCategoryDefinitionResponse retVal = ((DocumentManagement)(this)).GetCategoryDefinition(inValue);
            // Mono reads no reply header: keep the sent token when the reply carries none.
            if ((retVal.OTAuthentication != null)) {
                OTAuthentication = retVal.OTAuthentication;
            }
            return retVal.GetCategoryDefinitionResult;
        }
    }
}
