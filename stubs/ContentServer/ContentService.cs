// Content server stand-in, NOT the real content server: implements the plug-in's own V9712
// Authentication and DocumentManagement contracts over the in-memory Repository. The earlier
// version's proxies send the same actions and XML, so this one service serves both connectors.
using System;
using System.Linq;
using System.ServiceModel;
using System.Xml.Linq;
using Auth = VALLEVIK.svcV9712Auth;
using VALLEVIK.svcV9712DocMgmt;

namespace ContentServer
{
    // Mono sends a FaultException's reason only with IncludeExceptionDetailInFaults; without it the
    // client reads "internal error" instead of, e.g., the wrong-password message.
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single,
        AddressFilterMode = AddressFilterMode.Any, IncludeExceptionDetailInFaults = true)]
    sealed class ContentService : Auth.Authentication, DocumentManagement
    {
        readonly Repository m_Repository;

        public ContentService(Repository repository)
        {
            m_Repository = repository;
        }

        // Mono does not fill message-contract headers on the service side, so the token is read
        // from the incoming SOAP headers by local name. Mono's client writes the header with the
        // DataContractSerializer, which names the token element after the proxy's private field
        // ("authenticationTokenField") instead of "AuthenticationToken": both are accepted.
        static string IncomingToken()
        {
            var headers = OperationContext.Current.IncomingMessageHeaders;
            for (int i = 0; i < headers.Count; i++)
            {
                if ("OTAuthentication" != headers[i].Name)
                    continue;
                XElement header = XElement.Load(headers.GetReaderAtHeader(i));
                return header.Elements().Where(e => e.Name.LocalName.StartsWith("AuthenticationToken", StringComparison.OrdinalIgnoreCase)).Select(e => e.Value).FirstOrDefault();
            }
            return null;
        }

        // Checks the caller's token, then calls the repository; the hosts of all addresses share
        // this instance, so calls are serialized here. Replies set no OTAuthentication header:
        // Mono would write it in the DataContractSerializer form above, which an XmlSerializer
        // client reads as a header with a null token; the session token stays valid anyway.
        T Run<T>(Func<T> call)
        {
            lock (m_Repository)
            {
                m_Repository.CheckToken(IncomingToken());
                return call();
            }
        }

        public string AuthenticateUser(string userName, string userPassword)
        {
            lock (m_Repository)
                return m_Repository.Authenticate(userName, userPassword);
        }

        public Auth.ImpersonateUserResponse ImpersonateUser(Auth.ImpersonateUserRequest request)
        {
            lock (m_Repository)
                return new Auth.ImpersonateUserResponse { ImpersonateUserResult = m_Repository.Impersonate(IncomingToken(), request.userName) };
        }

        public GetRootNodeResponse GetRootNode(GetRootNodeRequest request)
        {
            return new GetRootNodeResponse { GetRootNodeResult = Run(() => m_Repository.GetRootNode(request.rootType)) };
        }

        public GetNodeResponse GetNode(GetNodeRequest request)
        {
            return new GetNodeResponse { GetNodeResult = Run(() => m_Repository.GetNode(request.ID)) };
        }

        public ListNodesResponse ListNodes(ListNodesRequest request)
        {
            return new ListNodesResponse { ListNodesResult = Run(() => m_Repository.ListNodes(request.parentID)) };
        }

        public GetNodeByNameResponse GetNodeByName(GetNodeByNameRequest request)
        {
            return new GetNodeByNameResponse { GetNodeByNameResult = Run(() => m_Repository.GetNodeByName(request.parentID, request.name)) };
        }

        public CreateFolderResponse CreateFolder(CreateFolderRequest request)
        {
            return new CreateFolderResponse { CreateFolderResult = Run(() => m_Repository.CreateFolder(request.parentID, request.name, request.comment, request.metadata)) };
        }

        public CreateDocumentResponse CreateDocument(CreateDocumentRequest request)
        {
            return new CreateDocumentResponse { CreateDocumentResult = Run(() => m_Repository.CreateDocument(request.parentID, request.name, request.comment, request.metadata, request.attach)) };
        }

        public AddVersionResponse AddVersion(AddVersionRequest request)
        {
            Run(() => { m_Repository.AddVersion(request.ID, request.metadata, request.file); return 0; });
            return new AddVersionResponse();
        }

        public UpdateNodeResponse UpdateNode(UpdateNodeRequest request)
        {
            Run(() => { m_Repository.UpdateNode(request.node); return 0; });
            return new UpdateNodeResponse();
        }

        public DeleteNodeResponse DeleteNode(DeleteNodeRequest request)
        {
            Run(() => { m_Repository.DeleteNode(request.ID); return 0; });
            return new DeleteNodeResponse();
        }

        public GetCategoryTemplateResponse GetCategoryTemplate(GetCategoryTemplateRequest request)
        {
            return new GetCategoryTemplateResponse { GetCategoryTemplateResult = Run(() => m_Repository.GetCategoryTemplate(request.categoryID)) };
        }

        public GetCategoryDefinitionResponse GetCategoryDefinition(GetCategoryDefinitionRequest request)
        {
            return new GetCategoryDefinitionResponse { GetCategoryDefinitionResult = Run(() => m_Repository.GetCategoryDefinition(request.categoryID)) };
        }
    }
}
