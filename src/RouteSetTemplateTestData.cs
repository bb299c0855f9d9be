/*
 * Builds a route set template named "Normal" and gives it the routes from a new RouteTestData.
 * That RouteTestData brings its own customer positions and customers, so each instance of this
 * class holds its own, separate object graph.
 */
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using BusinessEntities;

namespace TestData
{
    public class RouteSetTemplateTestData
    {
        private readonly IMapper _mapper;

        public Dictionary<string, RouteSetTemplate> RouteSetTemplateDictionary { get; set; } = new()
        {
            { "Normal", new RouteSetTemplate() { Name = "Normal" }}
        };

        public RouteSetTemplateTestData(IMapper mapper)
        {
            _mapper = mapper;
            AssignRoutes();
        }

        private void AssignRoutes()
        {
            var routeTestData = new RouteTestData(_mapper);
            RouteSetTemplateDictionary["Normal"].Routes = routeTestData.RouteTemplates;
            // Each route's RouteSet is pointed back at the template, so the template and its
            // routes refer to each other.
            RouteSetTemplateDictionary["Normal"].Routes.ForEach(r => r.RouteSet = RouteSetTemplateDictionary["Normal"]);
        }

        public List<RouteSetTemplate> RouteSetTemplates => RouteSetTemplateDictionary.Values.ToList();
    }
}
