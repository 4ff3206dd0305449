using Galaxy_Script_Editor.AST.analysis;

namespace Galaxy_Script_Editor.AST.node{using System;using System.Collections;using Galaxy_Script_Editor.AST.analysis;public sealed class ANullExp : PExp{public ANullExp(){}public override Object Clone(){return new ANullExp();}public override void Apply(Switch sw){((Analysis) sw).CaseANullExp(this);}public override String ToString(){return "";}internal override void RemoveChild(Node child){}internal override void ReplaceChild(Node oldChild, Node newChild){}}}
