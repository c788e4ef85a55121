using System;
using System.IO;
using System.Net;
using Newtonsoft.Json;
using RestSharp;
using ELVEZO.IntouchAPI.Client.Models;

namespace ELVEZO.IntouchAPI.Client.Repositories
{
    /// <summary>
    /// Intouch API Message Repository Class
    /// </summary>
    public class MessageRepository
    {
        private readonly string MESSAGES_API_BASE = "messages";

        /// <summary>
        /// Get all unread message Ids
        /// </summary>
        /// <param name="authToken">Authentication token</param>
        /// <param name="docType">Document type, if document type is empty, we are going to return all the document types</param>
        /// <returns>Message Responses includes all unread msgeIds</returns>
        public MessagesResponse GetAllUnreadIDs(string authToken, string docType = "")
        {
            if (string.IsNullOrEmpty(authToken))
            {
                throw new ArgumentException("token");
            }

            string requestUrl = string.IsNullOrEmpty(docType) ? string.Format("{0}/unreadall", MESSAGES_API_BASE) : string.Format("{0}/{1}/unreadall", MESSAGES_API_BASE, docType);
            RestRequest request = new RestRequest(requestUrl, Method.GET);
            request.AddHeader("X-Auth-Token", authToken);
            request.OnBeforeDeserialization = resp => { resp.ContentType = "application/json"; };

            var response = ApiHelper.GetRestClient().Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                if (!string.IsNullOrEmpty(response.ErrorMessage))
                {
                    throw new Exception(response.ErrorMessage);
                }
                else
                {
                    throw new Exception(response.Content);
                }
            }

            return JsonConvert.DeserializeObject<MessagesResponse>(response.Content);
        }

        /// <summary>
        /// Get next unread message id
        /// </summary>
        /// <param name="authToken">Authentication token</param>
        /// <param name="docType">Document type, if document type is empty, we are going to return all the document types</param>
        /// <returns>Message Id Response includes the next unread msgeId</returns>
        public MessageIDResponse GetNextUnreadID(string authToken, string docType = "")
        {
            if (string.IsNullOrEmpty(authToken))
            {
                throw new ArgumentException("token");
            }

            string requestUrl = string.IsNullOrEmpty(docType) ? string.Format("{0}/unreadnext", MESSAGES_API_BASE) : string.Format("{0}/{1}/unreadnext", MESSAGES_API_BASE, docType);
            RestRequest request = new RestRequest(requestUrl, Method.GET);
            request.AddHeader("X-Auth-Token", authToken);
            request.OnBeforeDeserialization = resp => { resp.ContentType = "application/json"; };

            var response = ApiHelper.GetRestClient().Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                if (!string.IsNullOrEmpty(response.ErrorMessage))
                {
                    throw new Exception(response.ErrorMessage);
                }
                else
                {
                    throw new Exception(response.Content);
                }
            }

            return JsonConvert.DeserializeObject<MessageIDResponse>(response.Content);
        }

        /// <summary>
        /// Get the unread count
        /// </summary>
        /// <param name="authToken">Authentication token</param>
        /// <param name="docType">Document type, if document type is empty, we are going to return all the document types</param>
        /// <returns>Unread count response include the unread count</returns>
        public UnreadMessageCountResponse GetUnreadCount(string authToken, string docType = "")
        {
            if (string.IsNullOrEmpty(authToken))
            {
                throw new ArgumentException("token");
            }

            string requestUrl = string.IsNullOrEmpty(docType) ? string.Format("{0}/unreadcount", MESSAGES_API_BASE) : string.Format("{0}/{1}/unreadcount", MESSAGES_API_BASE, docType);
            RestRequest request = new RestRequest(requestUrl, Method.GET);
            request.AddHeader("X-Auth-Token", authToken);
            request.OnBeforeDeserialization = resp => { resp.ContentType = "application/json"; };

            var response = ApiHelper.GetRestClient().Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                if (!string.IsNullOrEmpty(response.ErrorMessage))
                {
                    throw new Exception(response.ErrorMessage);
                }
                else
                {
                    throw new Exception(response.Content);
                }
            }

            return JsonConvert.DeserializeObject<UnreadMessageCountResponse>(response.Content);
        }

        /// <summary>
        /// Get message content
        /// </summary>
        /// <param name="authToken">Authentication token</param>
        /// <param name="id">Message Id</param>
        /// <returns>Message Content, string if it is text message, file name (without path) and base64 string of the file</returns>
        public MessageContentResponse GetContent(string authToken, long id)
        {
            if (string.IsNullOrEmpty(authToken))
            {
                throw new ArgumentException("token");
            }

            string requestUrl = string.Format("{0}/{1}", MESSAGES_API_BASE, id);
            RestRequest request = new RestRequest(requestUrl, Method.GET);
            request.AddHeader("X-Auth-Token", authToken);
            request.OnBeforeDeserialization = resp => { resp.ContentType = "application/json"; };

            var response = ApiHelper.GetRestClient().Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                if (!string.IsNullOrEmpty(response.ErrorMessage))
                {
                    throw new Exception(response.ErrorMessage);
                }
                else
                {
                    throw new Exception(response.Content);
                }
            }

            return JsonConvert.DeserializeObject<MessageContentResponse>(response.Content);
        }

        /// <summary>
        /// Mark a message as read
        /// </summary>
        /// <param name="authToken">Authentication token</param>
        /// <param name="id">Message Id</param>
        /// <param name="timeout">Request timeout in milliseconds</param>
        /// <param name="numberOfAttempts">Maximum number of attempts</param>
        /// <returns>Success or not</returns>
        public SuccessResponse MarkAsRead(string authToken, long id, long timeout, long numberOfAttempts)
        {
            if (string.IsNullOrEmpty(authToken))
            {
                throw new ArgumentException("token");
            }

            string requestUrl = string.Format("{0}/{1}/markasread", MESSAGES_API_BASE, id);
            RestRequest request = new RestRequest(requestUrl, Method.PUT);
            request.AddHeader("X-Auth-Token", authToken);
            request.OnBeforeDeserialization = resp => { resp.ContentType = "application/json"; };
            request.Timeout = (int)timeout;

            while (request.Attempts < numberOfAttempts)
            {
                var response = ApiHelper.GetRestClient().Execute(request);

                if (response.StatusCode != HttpStatusCode.OK)
                {
                    if (request.Attempts < numberOfAttempts)
                    {
                        continue;
                    }

                    if (!string.IsNullOrEmpty(response.ErrorMessage))
                    {
                        throw new Exception(response.ErrorMessage);
                    }
                    else
                    {
                        throw new Exception(response.Content);
                    }
                }

                return JsonConvert.DeserializeObject<SuccessResponse>(response.Content);
            }

            return null;
        }

        /// <summary>
        /// Upload a message, including text message and file type of message
        /// </summary>
        /// <param name="authToken">Authentication token</param>
        /// <param name="filePath">Message string (if it is isFile parameter is false) or path of the file that is be uploaded (if isFile parameter is true)</param>
        /// <param name="isFile">True if the upload is a file, otherwise is a text message</param>
        /// <param name="timeOut">ReadWrite Timeout in milliseconds</param>
        /// <param name="numberOfAttempts">Maximum number of attempts</param>
        /// <returns>Id of the uploaded message</returns>
        public MessageIDResponse Upload(string authToken, string filePath, bool isFile, long timeOut, long numberOfAttempts)
        {
            if (string.IsNullOrEmpty(authToken))
            {
                throw new ArgumentException("token");
            }

            if (isFile && !File.Exists(filePath))
            {
                throw new ArgumentNullException("API Client can't find the file");
            }

            RestRequest request = new RestRequest(MESSAGES_API_BASE, Method.POST);
            request.ReadWriteTimeout = (int)timeOut;
            request.Timeout = (int)timeOut;
            request.AddHeader("X-Auth-Token", authToken);
            request.RequestFormat = DataFormat.Json;

            if (isFile)
            {
                request.AddFile("random", filePath);
                request.OnBeforeDeserialization = resp => { resp.ContentType = "multipart/form-data"; };
            }
            else
            {
                request.AddBody(filePath);
                request.OnBeforeDeserialization = resp => { resp.ContentType = "application/json"; };
            }

            while (request.Attempts < numberOfAttempts)
            {
                var response = ApiHelper.GetRestClient().Execute(request);

                if (response.StatusCode != HttpStatusCode.Created)
                {
                    if (response.StatusCode == HttpStatusCode.BadRequest || response.StatusCode == HttpStatusCode.Forbidden)
                    {
                        var errorResponse = JsonConvert.DeserializeObject<MessageContentResponse>(response.Content);
                        throw new Exception(errorResponse?.content ?? response.Content);
                    }

                    if (!string.IsNullOrEmpty(response.ErrorMessage) && request.Attempts >= numberOfAttempts)
                    {
                        throw new Exception(response.ErrorMessage);
                    }
                }
                else
                {
                    return JsonConvert.DeserializeObject<MessageIDResponse>(response.Content);
                }
            }

            throw new Exception(string.Format("Failed to upload a message after {0} attempts", numberOfAttempts));
        }
    }
}
