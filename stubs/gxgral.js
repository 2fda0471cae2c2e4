// Stand-in for the client script library that the page names (gxgral.js), which no registry
// serves: only the members that the page's markup calls. A grid control's change runs its
// gxoch1 code, which marks its row as changed; the form's check passes; the rest does nothing.
var gx = {
	evt: {
		onchange: function (el) {
			var code = el.getAttribute("gxoch1");
			if (code)
				new Function(code).call(el);
		},
		onfocus: function () {},
		onblur: function () {},
		onkeyup: function () {},
		onkeypress: function () {}
	},
	fn: {
		// Sets the form field of that name.
		setControlValue: function (name, value) {
			var field = document.getElementsByName(name)[0];
			if (field)
				field.value = value;
		}
	},
	csv: {
		validForm: function () {
			return true;
		}
	}
};
