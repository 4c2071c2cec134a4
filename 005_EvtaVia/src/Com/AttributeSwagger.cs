/*
 * Two Swashbuckle filters shape the generated Swagger document. SwaggerHiddenFilter runs over the
 * finished document. It gives ungrouped endpoints the group "V-Other" and deletes the path entries
 * of actions whose method or controller class carries SwaggerHiddenAttribute.
 * SwaggerOperationFilter runs once per operation. It adds a required header parameter, named by
 * Config.THIS.TokenName, to actions whose UserAuthorizeAttribute has IsAuth true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.AspNetCore.Mvc.ApiExplorer;
using Microsoft.OpenApi.Models;
using Swashbuckle.AspNetCore.SwaggerGen;
using EvtaVia.Extend;

namespace EvtaVia.Com
{
    // 隐藏特性
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class SwaggerHiddenAttribute : Attribute
    {

    }
    // 隐藏 swagger 上特性为 SwaggerHiddenAttribute 接口
    public class SwaggerHiddenFilter : IDocumentFilter
    {
        public void Apply(OpenApiDocument swaggerDoc, DocumentFilterContext context)
        {
            foreach (var apiDescription in context.ApiDescriptions)
            {
                if (apiDescription.GroupName.IsEmpty())
                {
                    apiDescription.GroupName = "V-Other";
                }
                if (apiDescription.TryGetMethodInfo(out var i))
                {
                    bool isHiden = false;
                    // A mark on either the controller type the method was reflected from or on the
                    // method itself is enough to hide the endpoint.
                    if (i.ReflectedType.CustomAttributes.Any(t => t.AttributeType == typeof(SwaggerHiddenAttribute))
                        || i.CustomAttributes.Any(t => t.AttributeType == typeof(SwaggerHiddenAttribute))
                        )
                    {
                        isHiden = true;
                    }
                    if (isHiden)
                    {
                        // Swagger path keys start with a slash and carry no query string, so
                        // "api/user/list?id=1" becomes "/api/user/list". Removing that key drops
                        // every HTTP method documented under the path, not just this action.
                        var key = "/" + apiDescription.RelativePath;
                        if (key.Contains("?"))
                        {
                            int nPos = key.IndexOf("?", StringComparison.Ordinal);
                            key = key.Substring(0, nPos);
                        }
                        swaggerDoc.Paths.Remove(key);
                    }
                }
            }
        }
    }

    // swagger 上添加隐藏参数 TOKEN
    public class SwaggerOperationFilter : IOperationFilter
    {
        public void Apply(OpenApiOperation operation, OperationFilterContext context)
        {
            // The null check lets the header parameter be added to operations that have no
            // parameter list yet.
            if (operation.Parameters == null)
            {
                operation.Parameters = new List<OpenApiParameter>();
            }

            // A method-level attribute wins when present, even if its IsAuth is false; the class
            // attribute is only looked at when the method has none.
            var t = context.MethodInfo.GetCustomAttribute<UserAuthorizeAttribute>();
            if (t == null)
            {
                t = context.MethodInfo.ReflectedType.GetCustomAttribute<UserAuthorizeAttribute>();
            }
            if (t?.IsAuth == true)
            {
                operation.Parameters.Add(new OpenApiParameter()
                {
                    Name = Config.THIS.TokenName,
                    //对象在哪里传，path, query, header, cookie等
                    In = ParameterLocation.Header,
                    Required = true,
                    Description = "Token 字符串",
                    AllowEmptyValue = false,
                });
            }
        }
    }
}
