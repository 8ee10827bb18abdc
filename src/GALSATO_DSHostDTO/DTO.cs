/*
 * Defines the request and response messages for a ServiceStack service covering echo, login and
 * registration, session setup and validation, indicator lookups, series retrieval, package
 * compilation and file download. Every request class derives from RequestBase, and every response
 * class derives from ResponseBase, which carries Success, an Errors list and a SessionToken. Route
 * attributes map URL paths to request types, with path placeholders bound to the properties of the
 * same name. IReturn<T> links most requests to their response type. Failures are reported as Error
 * entries whose Code comes from ErrorCodes.
 */
using WelsaDex.Constants;
using ServiceStack.ServiceHost;
using System;
using System.Collections.Generic;

namespace WelsaDex.DTO
{
    #region abstract classes
    public abstract class RequestBase
    {
        public RequestBase()
        {
            // Each instance gets a fresh GUID string, so two requests built separately never share
            // an ID unless the public setter overwrites one.
            this.RequestID = System.Guid.NewGuid().ToString();
        }

        public string RequestID { get; set; }
        public string SessionToken { get; set; }

    }

    public abstract class ResponseBase
    {
        public ResponseBase()
        {
            // Errors starts empty rather than null, so handlers can add to it directly. Success
            // stays false until a handler sets it.
            this.Errors = new List<Error>();
        }

        /// <summary>
        /// Nothing here fills RequestID on a response. It stays null unless a handler copies it
        /// from the request.
        /// </summary>
        public string RequestID { get; set; }

        public bool Success { get; set; }
        public List<Error> Errors { get; set; }
        public string SessionToken { get; set; }
    }
    #endregion

    #region application level 

    // ************* Error ***************
    public class ErrorCodes
    {
        public ErrorCodes()
        { }

        /// <summary>
        /// Codes 1 through 12 name specific failures, 0 marks success, and UnknownError sits well
        /// apart at 10000.
        /// </summary>
        public static int Success = 0;
        public static int IndicatorNotFound = 1;
        public static int IndicatorSeriesNotFound = 2;
        public static int SubscriptionNotValid = 3;
        public static int SubscriptionExpired = 4;
        public static int AccountNotFound = 5;
        public static int UserAlreadyExists = 6;
        public static int EmailAlreadyRegistered = 7;
        public static int UserNotFound = 8;
        public static int SessionNotFound = 9;
        public static int InvalidPassword = 10;
        public static int FileNotFound = 11;
        public static int SessionExpired = 12;

        public static int UnknownError = 10000;

    }
    public class Error
    {
        /// <summary>
        /// A parameterless Error reports UnknownError (10000) until Code is assigned.
        /// </summary>
        public Error()
        {
            this.Code = ErrorCodes.UnknownError;
        }
        /// <summary>
        /// Takes a raw int. For example, new Error(ErrorCodes.SessionExpired) yields Code 12.
        /// </summary>
        public Error(int error)
        {
            this.Code = error;
        }
        public int Code { get; set; }
        public string Details { get; set; }
    }

    // ***********  Echo *******************
    [Route("/Echo/{Message}")]
    public class Echo : RequestBase, IReturn<EchoResponse>
    {
        /// <summary>
        /// Filled from the {Message} segment of the /Echo/{Message} route.
        /// </summary>
        public string Message { get; set; }
    }
    public class EchoResponse : ResponseBase
    {
        public string Message { get; set; }
    }



    // ***********  get User accounts *******************
    [Route("/GetUserAccounts")]
    [Route("/GetUserAccounts/{SessionToken}")]
    public class GetUserAccounts : RequestBase, IReturn<GetUserAccountsResponse>
    {
    }
    public class GetUserAccountsResponse : ResponseBase
    {
        public GetUserAccountsResponse()
        {
            // Starts empty, so a result with no accounts serializes as an empty list instead of
            // null.
            this.AccountKeys = new List<string>();
        }

        public List<string> AccountKeys { get; set; }
    }


    // ***********  Init *******************
    [Route("/Init")]
    public class Init : RequestBase, IReturn<InitResponse>
    {
        public string AccountKey { get; set; }
    }
    public class InitResponse : ResponseBase
    {
        /// <summary>
        /// Kept separate from the inherited SessionToken, so the two tokens can differ in one
        /// response.
        /// </summary>
        public string NewSessionToken { get; set; }
    }


    // ***********  Login *******************
    [Route("/Login")]
    public class Login : RequestBase
    {
        /// <summary>
        /// Login does not implement IReturn, so a typed client must name LoginResponse itself.
        /// </summary>
        public string Name { get; set; }
        public string Password { get; set; }
    }
    public class LoginResponse : ResponseBase
    {
        public string AccountKey { get; set; }
    }


    // *********** Logout *******************
    [Route("/Logout")]
    public class Logout : RequestBase, IReturn<LogoutResponse>
    {
    }
    public class LogoutResponse : ResponseBase
    {

    }


    // ***********  get indicator info *******************
    [Route("/GetIndicatorInfo")]
    public class GetIndicatorInfo : RequestBase, IReturn<GetIndicatorInfoResponse>
    {
        public string Code { get; set; }
    }
    public class GetIndicatorInfoResponse : ResponseBase
    {
        public GetIndicatorInfoResponse()
        {
            this.Series = new List<string>();
        }


        public string Code { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// SeriesCount and DatesCount are plain ints, not computed from Series. Nothing in this
        /// class keeps them in step with the list.
        /// </summary>
        public int SeriesCount { get; set; }
        public List<string> Series { get; set; }
        public int DatesCount { get; set; }
        public DateTime DateStart { get; set; }
        public DateTime DateEnd { get; set; }
    }


    // *********** Register user ******************
    [Route("/RegisterUser")]
    public class RegisterUser : RequestBase, IReturn<RegisterUserResponse>
    {
        public string Name { get; set; }
        public string Email { get; set; }
        public string Password { get; set; }
    }
    public class RegisterUserResponse : ResponseBase
    {
        public string AccountKey { get; set; }
    }

    
    // *********** Get indicator series ********
    [Route("/GetIndicatorSeries")]
    public class GetIndicatorSeries : RequestBase, IReturn<GetIndicatorSeriesResponse>
    {
        public GetIndicatorSeries()
        {
            // An int already defaults to 0, so this only makes the starting value explicit.
            this.Count = 0;
        }

        public string Name { get; set; }
        public int Count { get; set; }
        public string Code { get; set; }

    }
    public class GetIndicatorSeriesResponse : ResponseBase
    {
        public GetIndicatorSeriesResponse()
        {
            this.Series = new List<SeriesData>();
        }

        public string Name { get; set; }
        public List<SeriesData> Series { get; set; }
    }
    public class SeriesData
    {
        public SeriesData()
        {
            // Dates and Values are two independent lists, and nothing here ties their lengths
            // together.
            this.Dates = new List<DateTime>();
            this.Values = new List<decimal>();
        }

        public string Name { get; set; }
        public List<DateTime> Dates { get; set; }
        public List<decimal> Values { get; set; }
    }


    // ********* Compile indicator package *****
    [Route("/CompileIndicatorsPackage")]
    public class CompileIndicatorsPackage: RequestBase, IReturn<CompileIndicatorsPackageResponse>
    {
        /// <summary>
        /// One of the CommonConstants.ESupportedPlatforms values.
        /// </summary>
        public CommonConstants.ESupportedPlatforms Platform { get; set; }
        public string AccountKey { get; set; }
    }
    public class CompileIndicatorsPackageResponse: ResponseBase
    {
        public string FileName { get; set; }
        public string AccountKey { get; set; }
    }
    // *********** Download package ****************
    [Route("/DownloadFile")]
    [Route("/DownloadFile/{AccountKey}/{FilePath}")]
    public class DownloadFile : RequestBase
    {
        /// <summary>
        /// With the second route, AccountKey and FilePath are bound from the path segments.
        /// DownloadFile has no IReturn, so clients name DownloadFileResponse explicitly.
        /// </summary>
        public string AccountKey { get; set; }
        public string FilePath { get; set; }
    }
    public class DownloadFileResponse : ResponseBase
    {
        public string FileURL { get; set; }
    }


    // *********** Validate session *************
    [Route("/ValidateSession")]
    public class ValidateSession: RequestBase, IReturn<ValidateSessionResponse>
    {

    }
    /// <summary>
    /// Adds no members, so the outcome is conveyed only through the inherited Success, Errors and
    /// SessionToken.
    /// </summary>
    public class ValidateSessionResponse : ResponseBase
    {

    }
    #endregion
}
