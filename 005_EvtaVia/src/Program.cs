/*
 * Sets up and returns the web host in a fixed order: logging, then configuration bound into
 * Config.THIS, then ORM defaults, services, controllers and Swagger. After Build it prepares the
 * database, token keys and caches before any middleware or routes are added. Everything
 * Config.THIS supplies is read only after Bind has filled it. Main then blocks in Run, so no
 * request is served until the cache load has finished.
 */
using System;
using System.IO;
using System.Linq;
using EvtaVia.Com;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.OpenApi.Models;
using Newtonsoft.Json.Serialization;

namespace EvtaVia.Web
{
    /// <summary>
    /// The server: settings from appsettings.json into Config, HTTP on 127.0.0.1:HttpPort, the
    /// database made or brought up to date (DbInit), the caches loaded, then the controllers.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            CreateApp(args).Run();
        }

        public static WebApplication CreateApp(string[] args)
        {
            // Log4net's basic console setup at Info level is applied to the repository of the
            // assembly holding LogHelper, before anything else starts.
            var logRepo = log4net.LogManager.GetRepository(typeof(LogHelper).Assembly);
            log4net.Config.BasicConfigurator.Configure(logRepo);
            ((log4net.Repository.Hierarchy.Hierarchy)logRepo).Root.Level = log4net.Core.Level.Info;
            // With the content root at the binaries' folder, appsettings.json is read from there
            // rather than from the working directory.
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
            // Copies configuration keys onto Config.THIS properties by name. Every later read of
            // Config.THIS depends on this line.
            builder.Configuration.Bind(Config.THIS);
            ORM.Cores.DBContext.DefaultDbType = new ORM.Cores.DBContext(null, Config.THIS.CoreDbType).DbType;
            ORM.Cores.DBContext.DefaultConnStr = Config.THIS.CoreDbConnStr;
            // Listens on loopback only, so the server is reachable only from the same machine.
            builder.WebHost.UseUrls($"http://127.0.0.1:{Config.THIS.HttpPort}");
            // One LoginState instance, chosen by LoginStateType, is shared by every request.
            builder.Services.AddSingleton(LoginState.Init(Config.THIS.LoginStateType));
            // UserAuthorizeAttribute and LogFilterAttribute stand on BaseApiController.
            builder.Services.AddControllers(o => o.Filters.Add<GlobalExceptionsFilter>())
                .AddApplicationPart(typeof(Program).Assembly)
                .AddNewtonsoftJson(o =>
                {
                    // A plain DefaultContractResolver keeps C# property names as declared instead
                    // of camel-casing them.
                    o.SerializerSettings.ContractResolver = new DefaultContractResolver();
                    // FFFFFFF drops trailing zero fractional digits, so a whole second prints with
                    // no fraction.
                    o.SerializerSettings.DateFormatString = "yyyy-MM-dd HH:mm:ss.FFFFFFF";
                });
            if (Config.THIS.SwaggerEnable)
            {
                builder.Services.AddSwaggerGen(o =>
                {
                    o.SwaggerDoc("SysManage", new OpenApiInfo { Title = "SysManage" });
                    o.SwaggerDoc("V-Other", new OpenApiInfo { Title = "V-Other" });
                    // An action is listed only in the document whose name equals its group. A null
                    // group counts as "V-Other".
                    o.DocInclusionPredicate((doc, api) => (api.GroupName ?? "V-Other") == doc);
                    // Argument classes nested in different classes share names (CfgDict.ArgSearch, CfgClient.ArgSearch).
                    o.CustomSchemaIds(SchemaId);
                    o.DocumentFilter<SwaggerHiddenFilter>();
                    o.OperationFilter<SwaggerOperationFilter>();
                });
            }
            var app = builder.Build();

            // Runs after Build but before the token and cache setup below, so the schema and seed
            // rows are in place for them.
            DbInit.Run(Config.THIS.CoreDbConnStr, Path.Combine(AppContext.BaseDirectory, "db"));
            TokenKeyFile.Init("00");
            // Wait blocks startup until the cache load completes, and rethrows any failure from
            // it.
            DataCacheCom.Init(new Com.Da.DBMain()).Wait();

            if (Config.THIS.SwaggerEnable)
            {
                app.UseSwagger();
                app.UseSwaggerUI(o =>
                {
                    o.RoutePrefix = Config.THIS.SwaggerRoutePrefix;
                    o.SwaggerEndpoint("/swagger/SysManage/swagger.json", "SysManage");
                    o.SwaggerEndpoint("/swagger/V-Other/swagger.json", "V-Other");
                });
            }
            // GlobalExceptionsFilter reads the request body again to log it.
            app.Use((context, next) => { context.Request.EnableBuffering(); return next(); });
            app.MapControllers();
            return app;
        }

        static string SchemaId(Type t)
        {
            // For generics the name becomes Base + "Of" + the arguments joined by "And",
            // recursively. Nested types carry their declaring type's id. Example:
            // CfgDict.ArgSearch stays "CfgDict.ArgSearch", and Dictionary<string,int> becomes
            // "DictionaryOfStringAndInt32".
            var name = t.IsGenericType ? t.Name.Split('`')[0] + "Of" + string.Join("And", t.GetGenericArguments().Select(SchemaId)) : t.Name;
            return t.IsNested ? SchemaId(t.DeclaringType) + "." + name : name;
        }
    }
}
