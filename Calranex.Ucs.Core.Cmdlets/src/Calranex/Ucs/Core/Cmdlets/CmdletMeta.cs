using System;

namespace Calranex.Ucs.Core.Cmdlets
{
    /// <summary>
    /// What a module knows of the cmdlets of one managed-object class: the class, the noun, the
    /// verbs, the classes whose objects may be piped in, and the parents a -LimitScope applies to.
    /// </summary>
    public class CmdletMeta
    {
        private string classId;
        private string noun;
        private Verb verb;
        private string[] pipelineClassId;
        private string[] limitScopeParents;

        public CmdletMeta(string classId, string noun, Verb verbs, string[] pipelineClassId, string[] limitScopeParents)
        {
            this.classId = classId;
            this.noun = noun;
            this.verb = verbs;
            this.pipelineClassId = pipelineClassId;
            this.limitScopeParents = limitScopeParents;
        }

        public string ClassId
        {
            get { return classId; }
        }

        public string Noun
        {
            get { return noun; }
        }

        public Verb Verb
        {
            get { return verb; }
        }

        public string[] PipelineClassId
        {
            get { return pipelineClassId; }
        }

        public string[] LimitScopeParents
        {
            get { return limitScopeParents; }
        }
    }
}
