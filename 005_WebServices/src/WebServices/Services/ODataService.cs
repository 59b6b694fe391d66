/*
 * Serves OData requests against an EDM model that is built once from raw record file entries. The
 * constructor runs the ODataBuilder steps and keeps the model plus maps linking entity sets,
 * entity types, file entries and their entities. Route dispatches get, post and metadata requests.
 * Get and post resolve a path against serviceRoot, parse it against the model, then walk its
 * segments through a chain of path translators sharing a per-request context. Separate export
 * methods write generated source, CSDL and model files under a DataModel folder.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows;
using System.Security.Claims;
using WebServices.Models;
using Microsoft.OData;
using Microsoft.OData.UriParser;
using Belrelor;
using Microsoft.OData.Edm;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Microsoft.OData.Edm.Csdl;
using WebServices.Models.OData;
using WebServices.Services.OData;

namespace WebServices.Services
{
    class ODataService : IWebService
    {
        public static readonly Uri serviceRoot = new Uri("pilot://odata/v1/");

        private IEdmModel edmModel;
        private Dictionary<IEdmEntitySet, FileEntryEntity> setsToFileEntry;
        private Dictionary<IEdmEntityType, FileEntryEntity> entityToFileEntry;
        private Dictionary<string, FileEntryEntity> entityTypes;
        private Dictionary<FileEntry, FileEntryEntity> entriesToEntities;

        const string overridesPath = "DataModel/ODataBuilder.Overrides.Generated.cs";

        public ODataService(Dictionary<string, List<FileEntry>> rawEntityTypes)
        {
            try
            { 
                // Keys compare case-insensitively, and the builder fills both maps while it
                // builds, so they must exist before it is constructed.
                entityTypes = new Dictionary<string, FileEntryEntity>(StringComparer.InvariantCultureIgnoreCase);
                entriesToEntities = new Dictionary<FileEntry, FileEntryEntity>();
                ODataBuilder builder = new ODataBuilder(entityTypes, entriesToEntities);

                // The builder steps run in this fixed order, each returning the builder. If any
                // step throws, the catch only prints the message, and edmModel and the set and
                // entity maps stay null.
                edmModel = builder.BuildCommonTypes()
                    .BuildDefaultContainer()
                    .BuildEntities(rawEntityTypes)
                    .BuildEntityRelations()
                    .BuildSets()
                    .BuildFunctions()
                    .GetModel();

                this.setsToFileEntry = builder.SetsToFileEntry;
                this.entityToFileEntry = builder.EntityToFileEntry;
            }
            catch(Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// FieldIndices.cs is regenerated on every call, but the overrides file is written only
        /// when absent, so edits made to it survive later exports.
        /// </summary>
        public void ExportStuff()
        {
            if (!Directory.Exists("DataModel"))
                Directory.CreateDirectory("DataModel");

            RecordIndexExport.Export(entityTypes, "DataModel/FieldIndices.cs");
            if (!File.Exists(overridesPath))
                CollectionOverrideExport.Export(entityTypes, overridesPath);

            WriteModelToCsdl(edmModel, "DataModel/csdl.xml");
            ModelAndServiceGenerator.Export(entityTypes, "DataModel/FullModel/");
        }
        /// <summary>
        /// Regenerates the full model export, then shows a message box with the absolute path of
        /// Fields.h under the Models subfolder; the box blocks until dismissed.
        /// </summary>
        public void ExportRecordFields()
        {
            ModelAndServiceGenerator.Export(entityTypes, "DataModel/FullModel/");
            string path = Path.Combine(Path.GetFullPath("DataModel/FullModel/Models"), "Fields.h");
            MessageBox.Show("Record field and relation indices saved to " + path);
        }

        public void CloseService(ManagedPWS mainPWs)
        {
        }

        /// <summary>
        /// Writes the model as CSDL for the OData target into an indented XML file; disposing the
        /// writer at the end of the using block flushes it to disk.
        /// </summary>
        public static void WriteModelToCsdl(IEdmModel model, string fileName)
        {
            using (var writer = System.Xml.XmlWriter.Create(fileName, new System.Xml.XmlWriterSettings { Indent = true }))
            {
                CsdlWriter.TryWriteCsdl(model, writer, CsdlTarget.OData, out var errors);
            }
        }

        /// <summary>
        /// Method names match exactly and case-sensitively, including the mixed-case "GetMetaData";
        /// anything else returns an error naming the method.
        /// </summary>
        public string Route(ManagedPWS pws, string method, JToken data, ClaimsPrincipal claimsPrincipal)
        {
            if (method == "get")
            {
                return Get(pws, data, claimsPrincipal);
            }
            else if(method == "post")
            {
                return Post(pws, data, claimsPrincipal);
            }
            else if(method == "GetMetaData")
            {
                return GetMetadata(claimsPrincipal);
            }

            return Responses.CreateError("No matching method for " + method);
        }

        /// <summary>
        /// The metadata document is written into an in-memory stream, decoded as UTF-8, and
        /// returned as one JSON string value rather than parsed JSON.
        /// </summary>
        public string GetMetadata(ClaimsPrincipal claimsPrincipal)
        {
            var outputStream = new MemoryStream();
            var responseMessage = new InMemoryResponseMessage();
            responseMessage.Stream = outputStream;

            ODataMessageWriterSettings messageWriterSettings = new ODataMessageWriterSettings();

            var messageWriter = new ODataMessageWriter(responseMessage, messageWriterSettings, edmModel);
            messageWriter.WriteMetadataDocument();

            return Responses.CreateResponse(new JValue(System.Text.Encoding.UTF8.GetString(outputStream.ToArray())));
        }

        /// <summary>
        /// ServiceRoot is set because the service document's context URL is built from it; the
        /// listed entity sets come from the model through GenerateServiceDocument.
        /// </summary>
        public string GetServiceDocument(ClaimsPrincipal claimsPrincipal)
        {
            var outputStream = new MemoryStream();
            var responseMessage = new InMemoryResponseMessage();
            responseMessage.Stream = outputStream;

            ODataMessageWriterSettings messageWriterSettings = new ODataMessageWriterSettings();
            messageWriterSettings.ODataUri = new ODataUri(){ ServiceRoot = serviceRoot };

            var serviceDoc = ODataUtils.GenerateServiceDocument(edmModel);

            var messageWriter = new ODataMessageWriter(responseMessage, messageWriterSettings);
            messageWriter.WriteServiceDocument(serviceDoc);
            return Responses.CreateResponse(new JValue(System.Text.Encoding.UTF8.GetString(outputStream.ToArray())));
        }

        /// <summary>
        /// Expects data to carry a "path" string and a "content" object. A missing path makes the
        /// ToString call throw, and the catch turns that into an error carrying the exception
        /// message.
        /// </summary>
        private string Post(ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal)
        {
            try
            {
                var path = ((JValue)data["path"]).ToString();
                var contentObject = (JObject)data["content"];

                var absoluteUri = new Uri(serviceRoot, path);
                var oDataUri = new ODataUriParser(edmModel, serviceRoot, absoluteUri).ParseUri();

                var rootSegment = oDataUri.Path.FirstSegment.Identifier;

                // Starts from a translator over a fresh context holding this request's database,
                // the shared model maps and the caller's claims. Each segment's TranslateWith
                // takes the previous translator and returns the next, and a null result stops with
                // an error naming that segment.
                RootPathTranslator currentContext = new StartPathTranslator(new PilotODataContext(pws.dbapl, entityTypes, entriesToEntities, setsToFileEntry, entityToFileEntry, claimsPrincipal));
                foreach (var segment in oDataUri.Path)
                {
                    currentContext = segment.TranslateWith<RootPathTranslator>(currentContext);
                    if (currentContext == null)
                    {
                        return Responses.CreateError("Could not find identifier " + segment.Identifier);
                    }
                }

                var responseStream = new MemoryStream();
                var responseMessage = new InMemoryResponseMessage();
                responseMessage.Stream = responseStream;

                ODataMessageWriterSettings messageWriterSettings = new ODataMessageWriterSettings();
                messageWriterSettings.ODataUri = new ODataUri() { ServiceRoot = serviceRoot };

                // The final translator performs the post with the full parsed URI and the content
                // object, and its result becomes the response body.
                return Responses.CreateResponse(currentContext.RunPostInContext(oDataUri, contentObject));
            }
            catch(Exception ex)
            {
                return Responses.CreateError(ex.Message);
            }
        }

        /// <summary>
        /// Here data itself is the relative path, for example "Orders?$top=2", resolved and
        /// translated the same way as in Post.
        /// </summary>
        private string Get(ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal)
        {
            try
            {
                var path = data.ToString();

                var absoluteUri = new Uri(serviceRoot, path);
                var oDataUri = new ODataUriParser(edmModel, serviceRoot, absoluteUri).ParseUri();

                var rootSegment = oDataUri.Path.FirstSegment.Identifier;

                RootPathTranslator currentContext = new StartPathTranslator(new PilotODataContext(pws.dbapl, entityTypes, entriesToEntities, setsToFileEntry, entityToFileEntry, claimsPrincipal));
                foreach (var segment in oDataUri.Path)
                {
                    currentContext = segment.TranslateWith<RootPathTranslator>(currentContext);
                    if (currentContext == null)
                    {
                        return Responses.CreateError("Could not find identifier " + segment.Identifier);
                    }
                }

                var responseStream = new MemoryStream();
                var responseMessage = new InMemoryResponseMessage();
                responseMessage.Stream = responseStream;

                ODataMessageWriterSettings messageWriterSettings = new ODataMessageWriterSettings();
                messageWriterSettings.ODataUri = new ODataUri() { ServiceRoot = serviceRoot };

                var messageWriter = new ODataMessageWriter(responseMessage, messageWriterSettings, edmModel);
                // The last translator writes the OData JSON into responseStream. Writing leaves
                // the stream positioned at its end, so it must be rewound before reading or the
                // reader would find nothing.
                currentContext.RunGetInContext(oDataUri, messageWriter);

                responseStream.Seek(0, SeekOrigin.Begin);

                // The written JSON is parsed back into a JToken, so it is embedded as structured
                // JSON, unlike the metadata string.
                return Responses.CreateResponse(JToken.ReadFrom(new JsonTextReader(new StreamReader(responseStream))));
            }
            catch(Exception ex)
            {
                return Responses.CreateError(ex.Message);
            }
        }
    }
}
